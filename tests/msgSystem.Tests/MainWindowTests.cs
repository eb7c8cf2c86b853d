/*
 * These tests check FrmMain's behaviour by reaching its private controls through reflection. They
 * call the protected On handlers directly to stand in for clicks and navigations. They cover the
 * active toolbar icon, the icon context menus, a navigation to a login page, and the resize
 * toggle.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace msgSystem.Tests
{
    // Never click close or 退出 here: they call Environment.Exit, which ends the test host.
    public class MainWindowTests
    {
        [Fact]
        public void ToolbarIconBecomesTheActiveOne()
        {
            var main = UI.LoggedIn();
            var icon3 = UI.Field<PictureBox>(main, "menuIco3");

            // OnClick runs the same handlers a real click on the picture box would.
            UI.Raise(icon3, "OnClick", EventArgs.Empty);

            Assert.Equal("icon3", main.ActiveIcon);
        }

        [Fact]
        public void MenuItemsLightTheirOwnerIcon()
        {
            var main = UI.LoggedIn();
            // Each pair names a toolbar icon field and the ActiveIcon value its context-menu items
            // must produce.
            var owners = new[] { ("menuIco2", "icon2"), ("menuIco4", "icon4"), ("menuIco5", "icon5") };
            foreach (var (icon, key) in owners)
            {
                var menu = UI.Field<PictureBox>(main, icon).ContextMenuStrip;
                foreach (ToolStripItem item in menu.Items)
                {
                    // ActiveIcon is reset to icon1 before each item, so the assertion below proves
                    // that the item itself set its owner's icon.
                    UI.Raise(UI.Field<PictureBox>(main, "menuIco1"), "OnClick", EventArgs.Empty);
                    item.PerformClick();
                    Assert.Equal(key, main.ActiveIcon);
                }
            }

            // ActiveIcon is icon5 at this point from the last loop, so reading icon1 shows that
            // the panel's first menu item set it.
            UI.Field<TableLayoutPanel>(main, "tPanel").ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal("icon1", main.ActiveIcon);
        }

        [Fact]
        public void ALoginPageHidesTheMainWindowAndShowsTheLogin()
        {
            var main = UI.LoggedIn();
            var browser = UI.Field<WebBrowser>(main, "webBrowser1");

            // A navigation to this address must leave the main window visible. Only the Login.aspx
            // navigation below hides it.
            UI.Raise(browser, "OnNavigated", new WebBrowserNavigatedEventArgs(new Uri("http://sms.example//loginUser.aspx")));
            Assert.True(main.Visible);

            UI.Raise(browser, "OnNavigated", new WebBrowserNavigatedEventArgs(new Uri("http://sms.example/Login.aspx")));

            Assert.False(main.Visible);
            Assert.True(main.FrmLoginActive.Visible);
        }

        [Fact]
        public void ResizeMaximizesWithinTheWorkingAreaAndRestores()
        {
            // Under Mono a shown form reads its WindowState back as Normal whatever the window
            // manager did, so the toggle is checked on a main window that is not shown yet.
            var main = new FrmMain();
            var resize = UI.Field<PictureBox>(main, "picResize");

            UI.Raise(resize, "OnClick", EventArgs.Empty);
            Assert.Equal(FormWindowState.Maximized, main.WindowState);
            // Maximizing caps the size at the primary screen's working area, so the window does
            // not cover the taskbar.
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, main.MaximumSize);

            UI.Raise(resize, "OnClick", EventArgs.Empty);
            // A second click restores the window to Normal.
            Assert.Equal(FormWindowState.Normal, main.WindowState);
        }
    }
}
