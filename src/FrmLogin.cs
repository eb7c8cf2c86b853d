/*
 * Shows a borderless login window that checks for a network connection, requires a username and
 * password, and sends both as query parameters in a GET request. getSessionId returns the response
 * body and cuts the Set-Cookie header down to its first name=value pair. btnLogin_Click parses
 * that body with Utils.JSON_Dic; when status is "1" it hides this form and passes the username,
 * group id and cookie to a FrmMain that it keeps for later logins. Any other outcome shows the
 * server's msg, or a default text, in an FrmAlert. Mouse handlers on the form and its top panel
 * let the user drag the window, since it has no title bar.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Renlabex.Comm;

#endregion

namespace msgSystem
{
    public class FrmLogin : Form
    {
        /// <summary>
        /// Created by the first successful login and then kept, so a later login reuses the same
        /// main window instead of building a new one.
        /// </summary>
        public FrmMain FrmMainActive;

        /// <summary>
        /// Static, so this flag is shared by every FrmLogin instance, while the start coordinates
        /// below belong to each instance.
        /// </summary>
        private static bool IsDrag = false;  //用于判断鼠标是否按下
        private int enterX;   // 记录鼠标按下时的X坐标
        private int enterY;   //记录鼠标按下时的Y坐标

        private IContainer components;
        private TextBox txtUsername;
        private TextBox txtPassword;
        private Button btnLogin;
        private Label label1;
        private Label label3;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Label label4;
        private PictureBox picMin;
        private PictureBox picClose;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Button btnReg;

        /// <summary>
        /// Win32 call from wininet.dll that returns true when the system reports a connection; only
        /// that bool is used here, and reserved must be 0.
        /// </summary>
        [DllImport("wininet")]
        public extern static bool InternetGetConnectedState(out int conState, int reserved);

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string username = this.txtUsername.Text;
            string password = this.txtPassword.Text;
            string message = "未知错误";

            int co = 0;
            if (!InternetGetConnectedState(out co, 0))
            {
                var msgWin = new FrmAlert("网络没有连接");
                msgWin.ShowDialog();
                return;
            }

            // IsNullOrEmpty lets whitespace-only input through to the server.
            if (string.IsNullOrEmpty(username))
            {
                var msgWin = new FrmAlert("请输入用户名");
                msgWin.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                var msgWin = new FrmAlert("请输入密码");
                msgWin.ShowDialog();
                return;
            }
            String url = "http://168.sms-gateway.example/hfyAjax.ashx?action=login&username={0}&password={1}";
            String sessionId = "";
            // Both values are percent-escaped so that an & or = inside them cannot split the
            // query; for example "a&b" becomes "a%26b".
            url = string.Format(url, Uri.EscapeDataString(username), Uri.EscapeDataString(password));
            // If the request fails, getSessionId has already shown the exception and returns an
            // empty body; if the parsed dictionary is then empty, the code falls through to a
            // second alert with the default message.
            Dictionary<string, string> ret = Utils.JSON_Dic(getSessionId(url, out sessionId));
            if (ret.Count > 0)
            {
                if (ret.ContainsKey("status"))
                {
                    // Status is compared as the string "1"; any other value, or a missing key,
                    // ends in the alert below.
                    if (ret["status"] == "1")
                    {
                        this.Hide();

                        if (FrmMainActive == null)
                        {
                            FrmMainActive = new FrmMain();
                        }
                        FrmMainActive.FrmLoginActive = this;
                        // GroupId is only assigned when the key is present, so a reused FrmMain
                        // otherwise keeps the value from an earlier login.
                        if (ret.ContainsKey("groupId"))
                        {
                            FrmMainActive.GroupId = ret["groupId"];
                        }
                        FrmMainActive.Username = username;
                        FrmMainActive.SessionId = sessionId;
                        FrmMainActive.Show();
                        return;
                    }
                    else
                    {
                        if (ret.ContainsKey("msg"))
                        {
                            message = ret["msg"];
                        }
                    }
                }
               
            }

            // Reached on every failed path; message stays at its default unless the server sent a
            // msg.
            var msg = new FrmAlert(message);
            msg.ShowDialog();
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter runs the same login path; the null sender and args are never read there.
                btnLogin_Click(null, null);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Load fires only before the first display, so hiding and re-showing this form does not
        /// clear the fields.
        /// </summary>
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            txtUsername.Text = "";
            txtPassword.Text = "";
        }


        public string getSessionId(string url, out string sessionId)
        {
            sessionId = "";
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = "GET";
            request.Accept = "*/*";
            request.Timeout = 15000;
            // Redirects are not followed, so the cookie and body come from the first response.
            request.AllowAutoRedirect = false;
            WebResponse response = null;
            string rlt = "";

            try
            {
                response = request.GetResponse();
                if (response != null)
                {
                    StreamReader responseStream = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("UTF-8"));
                    rlt = responseStream.ReadToEnd();

                    // A header such as "id=abc; path=/; HttpOnly" becomes "id=abc"; a header
                    // without ';' is kept whole, and a missing one stays null.
                    sessionId = response.Headers["Set-Cookie"];
                    if (!string.IsNullOrEmpty(sessionId) && sessionId.IndexOf(";") >= 0)
                    {
                        sessionId = sessionId.Substring(0, sessionId.IndexOf(";"));
                    }
                    responseStream.Close();
                }

            }
            catch (Exception ex)
            {
                // Timeouts, DNS failures and HTTP error statuses land here, leaving both the
                // return value and sessionId as "".
                var msgWin = new FrmAlert(ex.Message);
                msgWin.ShowDialog();
            }
            finally
            {
                request = null;
                if (response != null) response.Close();
                response = null;
            }
            return rlt;
        }

        
        private void label2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmLogin_MouseDown(object sender, MouseEventArgs e)
        {
            IsDrag = true;
            // Coordinates are relative to the control that raised the event; panel1 sits at (0,0),
            // so its coordinates match the form's.
            enterX = e.Location.X;
            enterY = e.Location.Y;
        }

        private void FrmLogin_MouseUp(object sender, MouseEventArgs e)
        {
            IsDrag = false;
            enterX = 0;
            enterY = 0;
        }

        private void FrmLogin_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsDrag)
            {
                // Each move shifts the form by the cursor's offset from the press point, so the
                // grabbed spot stays under the cursor.
                this.Left = Left + (e.Location.X - enterX);
                this.Top = Top + (e.Location.Y - enterY);
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            this.picClose.BackgroundImage = msgSystem.Properties.Resources.btn_close2;
        }


        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            this.picClose.BackgroundImage = msgSystem.Properties.Resources.btn_close;
        }

        private void picMin_MouseEnter(object sender, EventArgs e)
        {
            this.picMin.BackgroundImage = msgSystem.Properties.Resources.btn_min2;
        }

        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            this.picMin.BackgroundImage = msgSystem.Properties.Resources.btn_min;
        }

        private void picMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            var frmReg = new FrmReg();
            // FrmReg gets a reference to this hidden form.
            frmReg.FrmLoginActive = this;
            this.Hide();
            frmReg.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With FormBorderStyle.None, panel1 serves as the title bar, picMin and picClose act as
        /// the caption buttons, and the 1-pixel docked panels 2 to 4 draw the left, right and
        /// bottom edges.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmLogin));
            this.txtUsername = new TextBox();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.label1 = new Label();
            this.label3 = new Label();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.btnReg = new Button();
            this.pictureBox1 = new PictureBox();
            this.picClose = new PictureBox();
            this.picMin = new PictureBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.picClose)).BeginInit();
            ((ISupportInitialize)(this.picMin)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUsername
            // 
            this.txtUsername.BorderStyle = BorderStyle.FixedSingle;
            this.txtUsername.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtUsername.ForeColor = SystemColors.ButtonShadow;
            this.txtUsername.Location = new Point(57, 191);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new Size(224, 26);
            this.txtUsername.TabIndex = 1;
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = BorderStyle.FixedSingle;
            this.txtPassword.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.ForeColor = SystemColors.ButtonShadow;
            this.txtPassword.Location = new Point(57, 252);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(224, 26);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyPress += new KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = SystemColors.Highlight;
            this.btnLogin.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
            this.btnLogin.FlatStyle = FlatStyle.Popup;
            this.btnLogin.ForeColor = SystemColors.ButtonHighlight;
            this.btnLogin.Location = new Point(57, 319);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(224, 34);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "登录";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(55, 166);
            this.label1.Name = "label1";
            this.label1.Size = new Size(120, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "请输入用户名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(54, 233);
            this.label3.Name = "label3";
            this.label3.Size = new Size(104, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "请输入密码：";
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Highlight;
            this.panel1.Controls.Add(this.picClose);
            this.panel1.Controls.Add(this.picMin);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(337, 50);
            this.panel1.TabIndex = 6;
            this.panel1.MouseDown += new MouseEventHandler(this.FrmLogin_MouseDown);
            this.panel1.MouseMove += new MouseEventHandler(this.FrmLogin_MouseMove);
            this.panel1.MouseUp += new MouseEventHandler(this.FrmLogin_MouseUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(13, 14);
            this.label4.Name = "label4";
            this.label4.Size = new Size(151, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "106短信群发平台-登录";
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.InactiveCaptionText;
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(0, 50);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1, 388);
            this.panel2.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.BackColor = SystemColors.InactiveCaptionText;
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(336, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1, 388);
            this.panel3.TabIndex = 9;
            // 
            // panel4
            // 
            this.panel4.BackColor = SystemColors.InactiveCaptionText;
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(1, 437);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(335, 1);
            this.panel4.TabIndex = 10;
            // 
            // btnReg
            // 
            this.btnReg.BackColor = SystemColors.MenuHighlight;
            this.btnReg.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
            this.btnReg.FlatStyle = FlatStyle.Popup;
            this.btnReg.ForeColor = SystemColors.ButtonHighlight;
            this.btnReg.Location = new Point(57, 369);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new Size(224, 34);
            this.btnReg.TabIndex = 4;
            this.btnReg.Text = "没有帐号 立即注册";
            this.btnReg.UseVisualStyleBackColor = false;
            this.btnReg.Click += new EventHandler(this.btnReg_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = msgSystem.Properties.Resources.logo1;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.Location = new Point(50, 56);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(241, 86);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // picClose
            // 
            this.picClose.BackgroundImage = msgSystem.Properties.Resources.btn_close;
            this.picClose.BackgroundImageLayout = ImageLayout.Center;
            this.picClose.Location = new Point(299, 0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(28, 46);
            this.picClose.TabIndex = 7;
            this.picClose.TabStop = false;
            this.picClose.Click += new EventHandler(this.picClose_Click);
            this.picClose.MouseEnter += new EventHandler(this.picClose_MouseEnter);
            this.picClose.MouseLeave += new EventHandler(this.picClose_MouseLeave);
            // 
            // picMin
            // 
            this.picMin.BackgroundImage = msgSystem.Properties.Resources.btn_min;
            this.picMin.BackgroundImageLayout = ImageLayout.Center;
            this.picMin.Location = new Point(268, 0);
            this.picMin.Name = "picMin";
            this.picMin.Size = new Size(28, 46);
            this.picMin.TabIndex = 7;
            this.picMin.TabStop = false;
            this.picMin.Click += new EventHandler(this.picMin_Click);
            this.picMin.MouseEnter += new EventHandler(this.picMin_MouseEnter);
            this.picMin.MouseLeave += new EventHandler(this.picMin_MouseLeave);
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(337, 438);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUsername);
            this.DoubleBuffered = true;
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "106短信群发平台-登录";
            this.TransparencyKey = SystemColors.ActiveCaption;
            this.Load += new EventHandler(this.FrmLogin_Load);
            this.MouseDown += new MouseEventHandler(this.FrmLogin_MouseDown);
            this.MouseMove += new MouseEventHandler(this.FrmLogin_MouseMove);
            this.MouseUp += new MouseEventHandler(this.FrmLogin_MouseUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.picClose)).EndInit();
            ((ISupportInitialize)(this.picMin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
