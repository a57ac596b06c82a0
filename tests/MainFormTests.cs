/*
 * Checks the main form's address boxes, layouts and combo boxes. It also covers the entry point,
 * the help button's loading dialog, the key filtering of the MAC and password boxes, and the
 * embedded strings.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Norvavan.Components;
using Norvavan.Tools;
using Xunit;

namespace Norvavan.Con2.Tests
{
    public class MainFormTests
    {
        private static IPControlTextBox Octet(MainForm form, int index)
        {
            // The first box is IPControlAdresBilgisi with no suffix, and the others end in 1 to 4.
            return Ui.Find<IPControlTextBox>(form, "IPControlAdresBilgisi" + (index == 0 ? "" : index.ToString()));
        }

        private static string Octets(MainForm form)
        {
            // Joins all five boxes, so 192.168.24.100.1 has five parts while DST_IP shows only the
            // first four.
            return string.Join(".", Enumerable.Range(0, 5).Select(i => Octet(form, i).IP));
        }

        [Fact]
        public void EntryPointOpensTheMainWindowWithItsHelperAndIcon()
        {
            MainForm opened = null;
            // Main blocks in Application.Run, so the Modal helper captures the form once it is
            // shown and closes it, which lets Main return.
            Ui.Modal<MainForm>(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null), form => opened = form);
            Assert.NotNull(opened);
            Assert.NotNull(opened.functions);
            Assert.Equal("9082", opened.functions.PORT);
            Assert.Equal(16, opened.Icon.Width);
        }

        [Fact]
        public void TypedOctetsTakeDigitsOnlyAndClampToTheBoxRange()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                form.setNormalButton.PerformClick();
                MaskedTextBox fourth = (MaskedTextBox)Octet(form, 3).Controls[0];
                fourth.SelectAll();
                // The x is dropped, so the fourth octet reads 123 and DST_IP follows it at once.
                Ui.Type(fourth, "1x23");
                Assert.Equal("192.168.24.123", form.functions.DST_IP);

                fourth.SelectAll();
                // 300 exceeds the box's range and is clamped to 255.
                Ui.Type(fourth, "300");
                Assert.Equal("255", Octet(form, 3).IP);
                Assert.Equal("192.168.24.255", form.functions.DST_IP);
            }
        }

        [Fact]
        public void LayoutsFillTheOctetsAndComboChoicesReachTheirLabels()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                form.setNormalButton.PerformClick();
                Assert.Equal("192.168.24.100.1", Octets(form));
                // The normal layout locks the first three octets.
                Assert.False(Octet(form, 0).Enabled || Octet(form, 1).Enabled || Octet(form, 2).Enabled);

                form.networkComboBox.SelectedItem = "124";
                Assert.Equal("124", form.segmentLabel.Text);
                Assert.Equal("90.124.128.150.1", Octets(form));
                Assert.False(Octet(form, 1).Enabled);

                form.setNormalButton.Enabled = false;
                // The handler is called directly, and setNormalButton is disabled first so that
                // its re-enabling can be seen.
                form.FixedLayoutComboBox_SelectedIndexChanged(form.fixedLayoutComboBox, new System.EventArgs());
                Assert.Equal("90.123.255.145.100", Octets(form));
                Assert.True(form.setNormalButton.Enabled);
                Assert.Equal(".90", form.addressLabel.Text);

                form.maskComboBox.SelectedIndex = 2;
                Assert.Equal("255.0.0.0", Ui.Find<Label>(form, "label_12").Text);
            }
        }

        [Fact]
        public void MacAndPasswordBoxesFilterTypedKeys()
        {
            MacControlTextBox mac = new MacControlTextBox { OctetValueMAX = 99 };
            // The dashes are filtered out, leaving 1A.
            Ui.Type(mac.Controls[0], "-1-A");
            Assert.Equal("1A", mac.Mac);

            PasswordControlTextBox password = new PasswordControlTextBox();
            // The space is dropped.
            Ui.Type(password.Controls[0], "ab c");
            Assert.Equal("abc", password.Password);
        }

        [Fact]
        public void HelpButtonReturnsWithTheLoadingDialogClosed()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                bool stayedOpen = false;
                Button help = Ui.Find<Button>(form, "button_");
                // The act sets stayedOpen only if a visible ProgressBarForm is seen, so false
                // means it had closed before the timer could find it.
                Ui.Modal<ProgressBarForm>(help.PerformClick, dialog => stayedOpen = true);
                Assert.False(stayedOpen);
                Assert.Empty(Application.OpenForms.OfType<ProgressBarForm>());
            }
        }

        [Fact]
        public void LanguageReadsTheEmbeddedStrings()
        {
            // A non-null invariant set with tryParents false means the neutral resources are
            // embedded in the assembly.
            Assert.NotNull(Language.GetInstance().RM.GetResourceSet(CultureInfo.InvariantCulture, true, false));
        }
    }
}
