/*
 * Drives the direct-connection dialog from the main form's two buttons. The tests check which
 * address becomes the target, what the status bar and device grid show, and which grid cells a
 * double-click copies to the clipboard.
 */
using System.Reflection;
using System.Windows.Forms;
using Norvavan.Components;
using Xunit;

namespace Norvavan.Con2.Tests
{
    public class DirectConnectionTests
    {
        private static void Connect(MainForm form, Button opener, string address, string label)
        {
            // The dialog's message label shows which opener was used, and after the address is
            // typed and Connect is clicked the dialog is expected to hide.
            Ui.Modal<DirectConnectionForm>(opener.PerformClick, dialog =>
            {
                Assert.Equal(label, dialog.messageLabel.Text);
                Ui.Find<IPControlTextBox>(dialog, "dstIP").IP = address;
                dialog.connectButton.PerformClick();
                Assert.False(dialog.Visible);
            });
        }

        private static void DoubleClick(DataGridView grid, int column, int row)
        {
            // OnCellDoubleClick is protected, so it is reached by reflection to raise
            // CellDoubleClick without real mouse input.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        [Fact]
        public void DirectConnectTargetsTheTypedAddressAndListsIt()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Connect(form, form.directConnectButton, "10", "Direct Connect (Local)");
                Assert.Equal("10", form.functions.DST_IP);
                Assert.Equal("Connected..  (Direct - Local)", form.StatusBarLabel.Text);
                Assert.False(form.discoverNetworkButton.Enabled);
                // The connection is listed as row 0, with the name "Direct" in column 0 and the
                // typed address in column 1.
                Assert.Equal("Direct", form.deviceGrid[0, 0].Value);
                Assert.Equal("10", form.deviceGrid[1, 0].Value);
            }
        }

        [Fact]
        public void DiscoverNetworkTargetsTheBroadcastAddress()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                // Although "10" is typed, the target becomes the broadcast address
                // 255.255.255.255.
                Connect(form, form.discoverNetworkButton, "10", "Direct Connect (L-Broadcast)");
                Assert.Equal("255.255.255.255", form.functions.DST_IP);
                Assert.EndsWith("(Direct - LocalBroadcast)", form.StatusBarLabel.Text);
            }
        }

        [Fact]
        public void EmptyAddressIsRefusedAndCancelRestoresTheMainForm()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                // It is disabled beforehand so that its re-enabling after Cancel shows the main
                // form was restored.
                form.discoverNetworkButton.Enabled = false;
                Ui.Modal<DirectConnectionForm>(form.directConnectButton.PerformClick, dialog =>
                {
                    Ui.Find<IPControlTextBox>(dialog, "dstIP").IP = "";
                    dialog.connectButton.PerformClick();
                    // An empty address is refused and the dialog stays open, so DST_IP remains
                    // unset.
                    Assert.Equal("Wrong IP Address !", dialog.messageLabel.Text);
                    Assert.True(dialog.Visible);
                    Ui.Find<Button>(dialog, "cancelButton").PerformClick();
                    Assert.False(dialog.Visible);
                });
                Assert.True(form.discoverNetworkButton.Enabled);
                Assert.Equal("Not Ready", form.StatusBarLabel.Text);
                Assert.Null(form.functions.DST_IP);
            }
        }

        // Clipboard.GetText reads the text back from the X selection under Xvfb.
        [Fact]
        public void DoubleClickCopiesNameAndAddressButNotMac()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Connect(form, form.directConnectButton, "10", "Direct Connect (Local)");
                DoubleClick(form.deviceGrid, 0, 0);
                Assert.Equal("Direct", Clipboard.GetText());
                Assert.Equal("Copied on clipboard", form.StatusBarLabel.Text);
                DoubleClick(form.deviceGrid, 1, 0);
                Assert.Equal("10", Clipboard.GetText());
                // Column 2 holds the MAC; seeding the clipboard shows that a double-click there
                // leaves it untouched.
                Clipboard.SetText("before");
                DoubleClick(form.deviceGrid, 2, 0);
                Assert.Equal("before", Clipboard.GetText());
            }
        }
    }
}
