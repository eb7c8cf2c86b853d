/*
 * These end-to-end tests drive the real login and registration windows through the UI helpers. The
 * server replies to the requests, and each test checks the alert text the server sends back and
 * which windows are visible. Names come from new GUIDs so registrations never collide across runs.
 * Alert returning null means no FrmAlert appeared, which is how a successful login shows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Renlabex.Comm;
using Xunit;

namespace msgSystem.Tests
{
    public class LoginTests
    {
        [Fact]
        public void RegisterThenLoginOpensMainWindowWithTheServersValues()
        {
            var login = UI.ShowLogin();
            // The "N" format gives 32 hex digits with no hyphens, so the name is 33 characters
            // long and new to the server.
            var name = "u" + Guid.NewGuid().ToString("N");

            Assert.Equal("注册成功", UI.Register(login, name, "pw"));
            // Status "1" closed the register window, and its FormClosed handler made the login
            // visible again.
            Assert.Empty(Application.OpenForms.OfType<FrmReg>());
            Assert.True(login.Visible);

            Assert.Null(UI.Submit(login, "btnLogin", name, "pw"));
            var main = login.FrmMainActive;
            Assert.True(main.Visible);
            Assert.False(login.Visible);
            // The main window keeps a link back to the login so it can show it again later.
            Assert.Same(login, main.FrmLoginActive);
            Assert.Equal(name, main.Username);
            Assert.StartsWith("ASP.NET_SessionId=", main.SessionId);
            // A fresh login must start with a real group id and with icon1 as the active toolbar
            // icon.
            Assert.NotEqual("0", main.GroupId);
            Assert.Equal("icon1", main.ActiveIcon);
        }

        [Fact]
        public void RegisteringANameThatExistsShowsTheServersMessage()
        {
            var login = UI.ShowLogin();
            var name = "u" + Guid.NewGuid().ToString("N");
            // The first registration succeeds, so the second one with the same name is refused by
            // the server.
            UI.Register(login, name, "pw");

            Assert.Equal("用户名已存在", UI.Register(login, name, "other"));
            var reg = Application.OpenForms.OfType<FrmReg>().Single();
            // A refused registration leaves the register window open and the login hidden until
            // that window closes.
            Assert.False(login.Visible);
            reg.Close();
            Assert.True(login.Visible);
        }

        [Fact]
        public void LoginRefusedShowsTheServersMessage()
        {
            var login = UI.ShowLogin();

            Assert.Equal("用户名或密码错误", UI.Submit(login, "btnLogin", "nobody" + Guid.NewGuid(), "pw"));
            // A refused login never creates the main window.
            Assert.Null(login.FrmMainActive);
            Assert.True(login.Visible);
        }

        [Fact]
        public void EmptyFieldsAreAskedForBeforeTheServer()
        {
            var login = UI.ShowLogin();
            Assert.Equal("请输入用户名", UI.Submit(login, "btnLogin", "", "pw"));
            Assert.Equal("请输入密码", UI.Submit(login, "btnLogin", "someone", ""));

            // After the empty-name alert the register window stays open, so the next line submits
            // that same window again.
            Assert.Equal("请输入用户名", UI.Register(login, "", "pw"));
            Assert.Equal("请输入密码", UI.Submit(Application.OpenForms.OfType<FrmReg>().Single(), "btnReg", "someone", ""));
            // Closing it here keeps any FrmReg from leaking into later tests that look for one
            // with Single or Last.
            Application.OpenForms.OfType<FrmReg>().Single().Close();
        }

        [Fact]
        public void JsonDicGivesNothingForAnEmptyOrNonObjectAnswer()
        {
            Assert.Empty(Utils.JSON_Dic(""));
            Assert.Empty(Utils.JSON_Dic("<html>error</html>"));
            Assert.Empty(Utils.JSON_Dic("[1,2]"));
            // A JSON number comes back as text, so 1 becomes "1".
            Assert.Equal("1", Utils.JSON_Dic("{\"status\":1}")["status"]);
        }
    }
}
