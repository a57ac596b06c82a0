/*
 * Each test sets the static Fonksiyonlar.PASSWORD, opens the change-password dialog modally from
 * the main form, types the old and new passwords and submits, then checks the stored password and
 * the main form's state after the dialog closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Norvavan.Components;
using Xunit;

namespace Norvavan.Con2.Tests
{
    public class ChangePasswordTests : IDisposable
    {
        private readonly MainForm form = Ui.ShowMainForm();

        public void Dispose()
        {
            // PASSWORD is static and would carry into the next test without this reset, since
            // xUnit builds a new instance, and so a new main form, for each test.
            Fonksiyonlar.PASSWORD = "";
            form.Dispose();
        }

        private static void Enter(Form dialog, string oldPassword, string newPassword)
        {
            PasswordControlTextBox[] boxes = dialog.Controls.OfType<PasswordControlTextBox>().ToArray();
            // The two boxes are told apart only by their vertical position: the one at Y 56 takes
            // the old password and the one at Y 91 takes the new one.
            boxes.Single(box => box.Location.Y == 56).Password = oldPassword;
            boxes.Single(box => box.Location.Y == 91).Password = newPassword;
            Ui.Find<Button>(dialog, "button1").PerformClick();
        }

        private void ChangePassword(Action<ChangePasswordForm> act)
        {
            Ui.Modal(Ui.Find<Button>(form, "button_0").PerformClick, act);
        }

        private void AssertMainFormBackInStep()
        {
            Assert.Equal("192", Ui.Find<IPControlTextBox>(form, "IPControlAdresBilgisi").IP);
            Assert.False(Ui.Find<IPControlTextBox>(form, "IPControlAdresBilgisi2").Enabled);
            Assert.Equal("255.255.0.0", Ui.Find<Label>(form, "label_12").Text);
            Assert.Equal("", form.StatusBarLabel.Text);
        }

        [Fact]
        public void WrongOldOrShortNewIsRefusedAndTheRightOneReplacesThePassword()
        {
            Fonksiyonlar.PASSWORD = "secret";
            ChangePassword(dialog =>
            {
                Label error = Ui.Find<Label>(dialog, "label4");
                Enter(dialog, "wrong", "abcdef");
                Assert.Equal("Wrong Password", error.Text);
                // A refused old password also clears both boxes.
                Assert.All(dialog.Controls.OfType<PasswordControlTextBox>(), box => Assert.Equal("", box.Password));
                // Four characters is one under the minimum of five, so the change is refused and
                // the stored password stays.
                Enter(dialog, "secret", "abcd");
                Assert.Equal("The minimum number of is 5", error.Text);
                Assert.Equal("secret", Fonksiyonlar.PASSWORD);
                Enter(dialog, "secret", "abcde");
                Assert.False(dialog.Visible);
            });
            Assert.Equal("abcde", Fonksiyonlar.PASSWORD);
            AssertMainFormBackInStep();
        }

        [Fact]
        public void EmptyNewPasswordRemovesThePassword()
        {
            Fonksiyonlar.PASSWORD = "secret";
            // Unlike a four-character password, an empty new one is accepted and leaves PASSWORD
            // empty.
            ChangePassword(dialog => Enter(dialog, "secret", ""));
            Assert.Equal("", Fonksiyonlar.PASSWORD);
        }

        [Fact]
        public void EscapeTypedIntoAPasswordBoxAndCloseBothCloseTheDialog()
        {
            ChangePassword(dialog =>
            {
                // Escape is sent as a WM_CHAR to the inner edit control of the first password box,
                // not to the box itself.
                Ui.Type(dialog.Controls.OfType<PasswordControlTextBox>().First().Controls[0], "\u001b");
                Assert.False(dialog.Visible);
            });
            AssertMainFormBackInStep();
            ChangePassword(dialog =>
            {
                Ui.Find<Button>(dialog, "button2").PerformClick();
                Assert.False(dialog.Visible);
            });
        }
    }
}
