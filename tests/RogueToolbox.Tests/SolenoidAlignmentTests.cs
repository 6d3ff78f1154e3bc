/*
 * Tests the Solenoids tab, whose thirteen force boxes are sent together on Apply and read back by
 * button2, along with its verification print. Also covers the Alignment tab's position setters,
 * the tidying of alignment boxes on leave, and the skew calibration from a chosen best line.
 * Counts of sent PJL DEFAULT lines confirm what reached the printer and what was held back.
 */
using System.Linq;
using Xunit;

namespace RogueToolbox.Tests
{
	/// <summary>The Solenoids and Alignment tabs.</summary>
	public class SolenoidAlignmentTests : EmbosserTest
	{
		[Fact]
		public void SolenoidsFillApplyAllThirteenAndGetValuesShowsThem()
		{
			Open();
			Do("tabSolenoids_Enter");
			Assert.Equal("12", Text("textSolenoid01"));
			Assert.Equal("12", Text("textSolenoid12"));
			Type("textSolenoid03", "15");
			Type("textSolenoid05", "25");
			Do("buttonApply_Click");
			Log("SOLFORCE12");
			// All thirteen forces go out in one apply, including those left at their default of
			// 12.
			Assert.Equal(13, Sent("@PJL DEFAULT SOLFORCE").Count);
			// A typed 25 for solenoid 05 is expected to be sent, and later read back, as 10.
			Assert.Contains("@PJL DEFAULT SOLFORCE05=10", Log());

			Do("button2_Click");
			Assert.Equal("15", Text("textSolenoid03"));
			Assert.Equal("10", Text("textSolenoid05"));

			// A box that holds no number is left out; the other twelve are still sent.
			Type("textSolenoid04", "abc");
			Type("textSolenoid12", "14");
			Do("buttonApply_Click");
			Log("SOLFORCE12=14");
			// Twelve more lines raise the total from 13 to 25, so SOLFORCE04 appears only once,
			// from the first apply.
			Assert.Equal(25, Sent("@PJL DEFAULT SOLFORCE").Count);
			Assert.Single(Sent("@PJL DEFAULT SOLFORCE04"));
		}

		[Fact]
		public void SolenoidCalibrationPrintsTheVerificationPage()
		{
			Open();
			Click("buttonSolenoidCalibBack");
			Assert.Contains("@PJL SERVICE VERIFICATION", Log("verification page"));
		}

		[Fact]
		public void AlignmentShowsThePositionsAndSetsTheOnesTyped()
		{
			Open();
			Do("tabAlignEnter");
			// Home, paper, tear-off and skew start at 120, 200, 300 and 0.
			Assert.Equal(new[] { "120", "200", "300", "0" }, new[] { Text("textHomePosition"), Text("textPaperPosition"), Text("textTearoff"), Text("textSkew") });
			Type("textHomePosition", "130");
			// Mono fires a tab's Enter again whenever focus moves between its controls.
			Do("tabAlignEnter");
			Do("buttonHomePosition_Click");
			Type("textPaperPosition", "210");
			Do("buttonPaperSenserPosition_Click");
			Type("textTearoff", "310");
			Do("buttonTearOff_Click");
			Assert.Equal(new[] { "130", "210", "310" }, new[] { Text("textHomePosition"), Text("textPaperPosition"), Text("textTearoff") });

			Type("textTearoff", "");
			Do("buttonTearOff_Click");
			// An empty box sends nothing, and the last value set, 310, is shown again.
			Assert.Equal("310", Text("textTearoff"));
			Assert.Single(Sent("@PJL DEFAULT TEAROFFPOS"));
		}

		[Fact]
		public void LeavingAnAlignmentBoxTidiesItsNumber()
		{
			Open();
			// Each row gives a box, the text typed into it and the text expected after leaving it.
			// A position keeps its leading whole number, so "12.7 steps" becomes 12. For best
			// skew, 15 becomes 13.0, 0.5 becomes 1.0, and 9.5 stays as it is.
			foreach (string[] typed in new[] {
				new[] { "textHomePosition", "12.7 steps", "12" }, new[] { "textSkew", "-36", "-36" }, new[] { "textTearoff", "", "" },
				new[] { "textBestSkew", "15", "13.0" }, new[] { "textBestSkew", "0.5", "1.0" }, new[] { "textBestSkew", "9.5", "9.5" } })
			{
				Type(typed[0], typed[1]);
				Do("textAlignment_Leave", Get<object>(typed[0]));
				Assert.Equal(typed[2], Text(typed[0]));
			}
		}

		[Fact]
		public void AdjustSkewMovesItBySkewFactorPerLineFromLineSeven()
		{
			Open();
			Do("tabAlignEnter");
			Do("buttonSkew_Click");
			Assert.Contains("  embossed page 1: skewcalibration page, skew 0", Log("skewcalibration"));

			Type("textBestSkew", "9.5");
			Do("buttonSkewCalibration_Click");
			Assert.Equal("45", Text("textSkew"));
			Type("textBestSkew", "7.0");
			Do("buttonSkewCalibration_Click");
			Assert.Equal("45", Text("textSkew"));
			Type("textBestSkew", "0");
			Do("buttonSkewCalibration_Click");
			Assert.Equal(new[] { "@PJL DEFAULT SKEW=45", "@PJL DEFAULT SKEW=45" }, Sent("@PJL DEFAULT SKEW"));

			Do("button3_Click");
			// The verification page is the second page printed and uses the new skew of 45.
			Assert.Contains("  embossed page 2: skewverification page, skew 45", Log("skewverification"));
		}
	}
}
