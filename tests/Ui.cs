using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Norvavan.Con2.Tests
{
    /// <summary>Drives the forms as a person would: typed keys, clicks and modal dialogs.</summary>
    internal static class Ui
    {
        private static readonly MethodInfo WndProc =
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Sends each character as the window system does, one WM_CHAR message each.</summary>
        public static void Type(Control box, string keys)
        {
            foreach (char key in keys)
            {
                object[] args = { Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) };
                WndProc.Invoke(box, args);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static MainForm ShowMainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs open, which shows a modal T; once T is visible, act runs on it and T is closed if
        /// it is still open. Whatever act threw is thrown here, after the dialog has returned.
        /// </summary>
        public static void Modal<T>(Action open, Action<T> act) where T : Form
        {
            Exception failure = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                try
                {
                    act(dialog);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (!dialog.IsDisposed && dialog.Visible)
                {
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }
    }
}
