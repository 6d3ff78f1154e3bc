/*
 * Checks the Service tab's echo round trip, including an empty string. Also checks the life test's
 * repeated built-in test pages, how far apart they are printed, and the temperatures shown
 * afterwards.
 */
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace RogueToolbox.Tests
{
	/// <summary>Echo and Life Test on the Service tab.</summary>
	public class ServiceTests : EmbosserTest
	{
		[Fact]
		public void EchoShowsWhatThePrinterEchoed()
		{
			Open();
			Type("textBox1", "hello 42");
			Do("buttonEcho_Click");
			Assert.Equal("hello 42", Text("textBox2"));
			Type("textBox1", "");
			Do("buttonEcho_Click");
			Assert.Equal("", Text("textBox2"));
			Assert.Contains("@PJL ECHO ", Log());
		}

		[Fact]
		public void LifeTestPrintsTheRepeatsPageTimeApartAndShowsTheTemperature()
		{
			Open();
			Type("textBox3", "3");
			Type("textBox4", "1");
			Stopwatch watch = Stopwatch.StartNew();
			Do("buttonLifeTest_Click");
			// Three pages one second apart leave about two seconds of waiting, and the upper bound
			// allows slack.
			Assert.InRange(watch.ElapsedMilliseconds, 2000, 4000);
			Assert.Equal(3, Log("page 3").Count(l => l.Contains("built-in test page")));
			Assert.Equal("38/37/34", Text("textBox5"));
		}
	}
}
