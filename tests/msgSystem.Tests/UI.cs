using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace msgSystem.Tests
{
    /// <summary>Drives the real forms as a user would, against the server stand-in (run.sh sets http_proxy).</summary>
    static class UI
    {
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>Runs the action; returns the text of the FrmAlert it shows (closed at once), or null.</summary>
        public static string Alert(Action action)
        {
            string message = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var alert = Application.OpenForms.OfType<FrmAlert>().FirstOrDefault();
                if (alert == null) return;
                timer.Stop();
                message = alert.Controls.OfType<Label>().Single().Text;
                alert.Close();
            };
            timer.Start();
            action();
            timer.Stop();
            return message;
        }

        /// <summary>Types both boxes of a login or register window and clicks its button.</summary>
        public static string Submit(Form form, string button, string username, string password)
        {
            Field<TextBox>(form, "txtUsername").Text = username;
            Field<TextBox>(form, "txtPassword").Text = password;
            return Alert(() => Field<Button>(form, button).PerformClick());
        }

        public static FrmLogin ShowLogin()
        {
            var login = new FrmLogin();
            login.Show();
            return login;
        }

        /// <summary>Opens the register window from the login and submits it.</summary>
        public static string Register(FrmLogin login, string username, string password)
        {
            Field<Button>(login, "btnReg").PerformClick();
            var reg = Application.OpenForms.OfType<FrmReg>().Last();
            return Submit(reg, "btnReg", username, password);
        }

        /// <summary>A new account, registered and logged in: the main window it opens.</summary>
        public static FrmMain LoggedIn()
        {
            var login = ShowLogin();
            var name = "u" + Guid.NewGuid().ToString("N");
            Register(login, name, "pw");
            Submit(login, "btnLogin", name, "pw");
            return login.FrmMainActive;
        }
    }
}
