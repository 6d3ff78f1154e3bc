/*
 * Exercises the Network tab: reading DHCP, the addresses and the MAC, writing static addresses
 * that survive reopening the form, and switching back to DHCP. It also covers catching malformed
 * addresses as each box is left, reading network status, and setting a MAC only inside an accepted
 * range. What the printer received is checked through the PJL DEFAULT lines in the send log.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace RogueToolbox.Tests
{
	/// <summary>The Network tab.</summary>
	public class NetworkTests : EmbosserTest
	{
		[Fact]
		public void TheTabShowsDhcpTheAddressesAndTheMacAddress()
		{
			Open();
			Do("tabNetwork_Enter");
			Assert.True(Get<RadioButton>("radioButtonDHCP").Checked);
			// While DHCP is on, the address box is disabled.
			Assert.False(Get<TextBox>("textBoxIPAddress").Enabled);
			Assert.Equal(new[] { "192.168.1.50", "255.255.255.0", "192.168.1.1", "00:50:C2:7C:B0:01" },
				new[] { Text("textBoxIPAddress"), Text("textBoxSubnetMask"), Text("textBoxGateway"), Text("textBoxMacAddress") });
		}

		[Fact]
		public void StaticAddressesAreWrittenAndDhcpSwitchesBack()
		{
			Open();
			Do("tabNetwork_Enter");
			Get<RadioButton>("radioButtonStatic").Checked = true;
			Assert.True(Get<TextBox>("textBoxIPAddress").Enabled);
			Type("textBoxIPAddress", "10.0.0.20");
			Type("textBoxSubnetMask", "255.0.0.0");
			Type("textBoxGateway", "10.0.0.1");
			// Mono fires a tab's Enter again whenever focus moves between its controls.
			Do("tabNetwork_Enter");
			Do("buttonIpAddrApply_Click");

			// Disposing the form and opening it again shows that the static settings are read back
			// rather than kept in the old form.
			Form.Dispose();
			Open();
			Do("tabNetwork_Enter");
			Assert.True(Get<RadioButton>("radioButtonStatic").Checked);
			Assert.Equal(new[] { "10.0.0.20", "255.0.0.0", "10.0.0.1" }, new[] { Text("textBoxIPAddress"), Text("textBoxSubnetMask"), Text("textBoxGateway") });

			Get<RadioButton>("radioButtonDHCP").Checked = true;
			Do("buttonIpAddrApply_Click");
			Assert.True(Get<RadioButton>("radioButtonDHCP").Checked);
			// There are exactly two DHCP lines: OFF from the static apply and ON from switching
			// back.
			Assert.Equal(new[] { "@PJL DEFAULT DHCP=OFF", "@PJL DEFAULT DHCP=ON" }, Sent("@PJL DEFAULT DHCP"));
		}

		[Fact]
		public void AMistypedAddressIsCaughtWhenItsBoxIsLeft()
		{
			Open();
			List<string> said = new List<string>();
			using (Answer(Close(said), Close(said)))
			{
				Type("textBoxSubnetMask", "255.255.255.0");
				// The sender argument chooses which box is checked. A valid mask raises no
				// message, so only the next two leaves are expected to report.
				Do("textBoxIPAddress_Leave", Get<object>("textBoxSubnetMask"));
				Type("textBoxIPAddress", "192.168.1");
				Do("textBoxIPAddress_Leave", Get<object>("textBoxIPAddress"));
				Type("textBoxGateway", "192.168.1.300");
				Do("textBoxIPAddress_Leave", Get<object>("textBoxGateway"));
			}
			Assert.Equal(2, said.Count);
			Assert.Contains("\"192.168.1\" is not an IPv4 address", said[0]);
			// 300 is larger than any IPv4 octet can be.
			Assert.Contains("\"192.168.1.300\"", said[1]);
		}

		[Fact]
		public void UpdateNetworkStatusShowsTheNetworkState()
		{
			Open();
			Do("buttonInfoNetwork_Click");
			Assert.Contains("LINK=UP\r\n", Text("textBoxInfoNetwork"));
			// LINK=UP in the status text is expected to set iNetworkUp to 1.
			Assert.Equal(1, Get<int>("iNetworkUp"));
		}

		[Fact]
		public void SetMacWritesAnAddressOfTheRangeAndRefusesOthers()
		{
			Open();
			Do("label26_Click");
			// label26_Click is expected to fill in the first address of the range, the one ending
			// in B0:00.
			Assert.Equal("00:50:C2:7C:B0:00", Text("textBoxMacAddress"));
			Type("textBoxMacAddress", "00:50:c2:7c:b0:12");
			Do("buttonSetMAC_Click");
			// Lowercase input is shown in upper case once it is set.
			Assert.Equal("00:50:C2:7C:B0:12", Text("textBoxMacAddress"));

			List<string> said = new List<string>();
			using (Answer(Close(said)))
			{
				Type("textBoxMacAddress", "00:50:C2:7C:C0:00");
				Do("buttonSetMAC_Click");
			}
			Assert.Contains("not in the range", Assert.Single(said));
			Do("tabNetwork_Enter");
			// Entering the tab again shows the last accepted address, and that address is the only
			// MACPHY line ever sent.
			Assert.Equal("00:50:C2:7C:B0:12", Text("textBoxMacAddress"));
			Assert.Equal(new[] { "@PJL DEFAULT MACPHY=00:50:C2:7C:B0:12" }, Sent("@PJL DEFAULT MACPHY"));
		}
	}
}
