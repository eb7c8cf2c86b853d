/*
 * A borderless main window hosts a WebBrowser that shows pages from the sms.example site, and a
 * row of five icon buttons plus context menus picks which page loads. Each navigation handler
 * calls ResetIcon, which records the active group in ActiveIcon and swaps the icon images so one
 * button looks highlighted. Mouse handlers shared by the form and its header controls let the user
 * drag the window. When a page whose URL contains login.aspx finishes loading, the window hides
 * and a login form is shown. SessionId must be set before the form is first shown, because Load
 * sends it as a cookie.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace msgSystem
{
    public partial class FrmMain : Form
    {
        // 保存登录窗口供跳转登录页面使用
        public FrmLogin FrmLoginActive;

        /// <summary>
        /// Registers the same three drag handlers on the header controls as on the form. The header
        /// covers the window's top, so presses on it never reach the form's own mouse events.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            
            tPanel.MouseDown += FrmMain_MouseDown;
            tPanel.MouseMove += FrmMain_MouseMove;
            tPanel.MouseUp += FrmMain_MouseUp;

            picLogo.MouseDown += new MouseEventHandler(FrmMain_MouseDown);
            picLogo.MouseMove += new MouseEventHandler(FrmMain_MouseMove);
            picLogo.MouseUp += new MouseEventHandler(FrmMain_MouseUp);
            panelFrmBox.MouseDown += new MouseEventHandler(FrmMain_MouseDown);
            panelFrmBox.MouseMove += new MouseEventHandler(FrmMain_MouseMove);
            panelFrmBox.MouseUp += new MouseEventHandler(FrmMain_MouseUp);

            // The cast requires every control in panelTools to be a PictureBox, or the loop throws
            // InvalidCastException.
            foreach (PictureBox p in panelTools.Controls)
            {
                p.MouseDown += new MouseEventHandler(FrmMain_MouseDown);
                p.MouseMove += new MouseEventHandler(FrmMain_MouseMove);
                p.MouseUp += new MouseEventHandler(FrmMain_MouseUp);
            }

            // Transparent backgrounds let the tPanel banner image show behind the logo and the
            // window buttons.
            picLogo.BackColor = Color.Transparent;
            panelFrmBox.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Holds the key last passed to ResetIcon, such as "icon2".
        /// </summary>
        public string ActiveIcon = "ico1";
        public string Username = "";
        public string GroupId = "0";
        /// <summary>
        /// Expected as "name=value". menuIco1_Click splits it on '=' and needs an element at index
        /// 1, so an empty value or one with no '=' throws IndexOutOfRangeException.
        /// </summary>
        public string SessionId = "";

        /// <summary>
        /// Writes a cookie into the WinINet store, which the WebBrowser control reads, so the
        /// session reaches the page without a login there.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool InternetSetCookie(string lpszUrlName, string lpszCookieName, string lpszCookieData);

        /// <summary>
        /// Runs the icon-1 handler directly, so the send page, with the session cookie, is the
        /// first page shown.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            menuIco1_Click(null, null);
            ResetIcon("icon1");
        }

        private void ShowNewForm(object sender, EventArgs e)
        {
            FrmSend f = new FrmSend();
            f.Show();
        }

        /// <summary>
        /// Shows a text-file dialog that starts in the user's documents folder; the selected name
        /// goes into a local variable.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";

            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog1.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog1.FileName;
            }

        }

        private void menuIco1_Click(object sender, EventArgs e)
        {
            // With SessionId "ASP.NET_SessionId=abc", the cookie name becomes "ASP.NET_SessionId"
            // and its value "abc". Any part after a second '=' is dropped.
            InternetSetCookie("http://sms.example/", SessionId.Split('=')[0], SessionId.Split('=')[1]);
            // The tick count makes each request URL different, so the browser fetches the page
            // again instead of reusing a cached copy.
            webBrowser1.Navigate("http://sms.example//send.aspx?t=" + DateTime.Now.Ticks);
            ResetIcon("icon1");
        }

        /// <summary>
        /// Sets all five icons back to their normal images first, then highlights only the one that
        /// matches s. A key outside "icon1" to "icon5" leaves every icon normal.
        /// </summary>
        private void ResetIcon(string s)
        {
            ActiveIcon = s;
            menuIco1.Image = Properties.Resources.tool1;
            menuIco2.Image = Properties.Resources.tool2;
            menuIco3.Image = Properties.Resources.tool3;
            menuIco4.Image = Properties.Resources.tool4;
            menuIco5.Image = Properties.Resources.tool5;

            switch (s)
            {
                case "icon1":
                    menuIco1.Image = Properties.Resources.tool1_2;
                    break;

                case "icon2":
                    menuIco2.Image = Properties.Resources.tool2_2;
                    break;
                case "icon3":
                    menuIco3.Image = Properties.Resources.tool3_2;
                    break;
                case "icon4":
                    menuIco4.Image = Properties.Resources.tool4_2;
                    break;
                case "icon5":
                    menuIco5.Image = Properties.Resources.tool5_2;
                    break;
            }

            
        }

        /// <summary>
        /// Restores the normal image unless icon 1 is the active group.
        /// </summary>
        private void menuIco1_MouseLeave(object sender, EventArgs e)
        {
            if (ActiveIcon != "icon1")
            {
                menuIco1.Image = Properties.Resources.tool1;
            }
        }

        private void menuIco2_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//sendTask.aspx");
            ResetIcon("icon2");
        }

        private void menuIco3_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//marketingList.aspx");
            ResetIcon("icon3");
        }

        private void menuIco4_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//recharge.aspx");
            ResetIcon("icon4");
        }

        private void menuIco5_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//sign.aspx");
            ResetIcon("icon5");
        }

        /// <summary>
        /// Environment.Exit ends the whole process at once, including the login form if it is still
        /// open.
        /// </summary>
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        private void sendMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//send.aspx");
            ResetIcon("icon1");
        }

        /// <summary>
        /// The four task menu items each open a different page, but all of them highlight icon 2.
        /// The template items highlight icon 4, and the user items highlight icon 5.
        /// </summary>
        private void pendingTaskMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//sendTask.aspx");
            ResetIcon("icon2");
        }

        private void sentTaskMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//sendTaskOK.aspx");
            ResetIcon("icon2");
        }

        private void msgRetMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//taskReply.aspx");
            ResetIcon("icon2");
        }

        private void reportMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//taskReport.aspx");
            ResetIcon("icon2");
        }

        private void holidayTemplate_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//holidayList.aspx");
            ResetIcon("icon4");
        }

        private void birthdayTemplate_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//birthdaySend.aspx");
            ResetIcon("icon4");
        }

        private void userListMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//userList.aspx");
            ResetIcon("icon5");
        }

        private void loginUserMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://sms.example//loginUser.aspx");
            ResetIcon("icon5");
        }

        /// <summary>
        /// Matches "login.aspx" only at a position after the first character of the lower-cased
        /// URL. It then hides this form and shows the stored login form.
        /// </summary>
        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url.ToString().ToLower().IndexOf("login.aspx") > 0)
            {
                this.Hide();
                FrmLoginActive.Show();
            }
        }

        /// <summary>
        /// Closing the main form ends the process, because the login form may be hidden but still
        /// alive.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        private void picMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Switches between maximized and normal. MaximumSize is set before maximizing and stays in
        /// place after the window is restored.
        /// </summary>
        private void picResize_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
                this.WindowState = FormWindowState.Normal;
            else
            {
                // A borderless form would otherwise maximize to the full screen. Capping it at the
                // primary screen's working area keeps the taskbar visible.
                this.MaximumSize = new Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
            }
                
        }

        /// <summary>
        /// Because IsDrag is static, every FrmMain instance reads and writes the same drag flag.
        /// </summary>
        private static bool IsDrag;
        private int enterX;
        private int enterY;
        /// <summary>
        /// Stores the press point in the coordinates of the control that raised the event. Mouse
        /// capture keeps the later MouseMove events on that same control.
        /// </summary>
        private void FrmMain_MouseDown(object sender, MouseEventArgs e)
        {
            IsDrag = true;
            enterX = e.Location.X;
            enterY = e.Location.Y;
        }

        private void FrmMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsDrag)
            {
                // Moves the window by how far the cursor has moved from the press point. For a
                // press at X=100 and a move to X=110, Left grows by 10, which puts the pressed
                // point back under the cursor.
                this.Left = this.Left + (e.Location.X - enterX);
                this.Top = this.Top + (e.Location.Y - enterY); //也可以用鼠标当前坐标  
            }
        }

        /// <summary>
        /// Ends the drag. Without this step, any movement would keep moving the window.
        /// </summary>
        private void FrmMain_MouseUp(object sender, MouseEventArgs e)
        {
            IsDrag = false;
            enterX = 0;
            enterY = 0;
        }

        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Any URL containing "login.aspx" counts, in any letter case; loginUser.aspx does not. The
            // main window hides and the login form is reused, or created once if none was handed in.
            if (e.Url.ToString().ToLower().IndexOf("login.aspx") >= 0)
            {
                this.Hide();
                if (FrmLoginActive == null)
                {
                    FrmLoginActive = new FrmLogin();
                }
                FrmLoginActive.Show();
            }
        }

        /// <summary>
        /// Each window button shows its alternate image while the pointer is over it and its normal
        /// image again when the pointer leaves.
        /// </summary>
        private void picMin_MouseEnter(object sender, EventArgs e)
        {
            picMin.BackgroundImage = Properties.Resources.btn_min2;
        }

        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            picMin.BackgroundImage = Properties.Resources.btn_min;
        }

        private void picResize_MouseEnter(object sender, EventArgs e)
        {
            picResize.BackgroundImage = Properties.Resources.btn_resize2;
        }

        private void picResize_MouseLeave(object sender, EventArgs e)
        {
            picResize.BackgroundImage = Properties.Resources.btn_resize;
        }

        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            picClose.BackgroundImage = Properties.Resources.btn_close2;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.BackgroundImage = Properties.Resources.btn_close;
        }

        private void picLogo_Click(object sender, EventArgs e)
        {

        }
    }
}
