using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BririZo.Tests
{
    /// <summary>
    /// Drives a program's window as a user does: shown, its controls found by name, filled and
    /// clicked.
    /// </summary>
    static class FormDriver
    {
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            Control[] found = form.Controls.Find(name, true);
            Assert.True(found.Length == 1, name + " not found");
            return (T)found[0];
        }

        public static void Click(Control form, string button)
        {
            Button b = Find<Button>(form, button);
            Assert.True(b.CanSelect, button + " cannot be clicked");
            b.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// A click whose handler shows a message box: the box is closed as it opens, and its
        /// caption returned.
        /// </summary>
        public static string ClickPastMessage(Control form, string button)
        {
            string caption = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                        if (open.Modal)
                        {
                            caption = open.Text;
                            open.Close();
                            return;
                        }
                };
                timer.Start();
                Click(form, button);
            }
            return caption;
        }

        /// <summary>
        /// A click on a control that has no PerformClick, such as a combo box.
        /// </summary>
        public static void RaiseClick(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static void Type(Control form, string box, string text)
        {
            Find<Control>(form, box).Text = text;
        }
    }

    /// <summary>
    /// A second connection to the stand-in reader, beside a program's own, to learn what the
    /// card answers.
    /// </summary>
    static class Connection
    {
        public static Reader Open()
        {
            Reader reader = new Reader();
            reader.Dev_Open(reader.Dev_GetPort()[0]);
            reader.Device_TurnOnField();
            return reader;
        }

        /// <summary>
        /// Wakes and selects the ISO14443A card, halted or not.
        /// </summary>
        public static Result.ISO14443A.Req_Anti_Select WakeCardA(Reader reader)
        {
            Result.ISO14443A.Req_Anti_Select card = new Result.ISO14443A.Req_Anti_Select();
            Assert.Equal(Reader.ResponseFlag.Operation_success, reader.ISO14443A_Req_Anti_Select(Setup.ISO14443A.ReqMode.WakeupCmd, Setup.ISO14443A.CollisionMarkValue.MaskZero, card));
            return card;
        }
    }
}
