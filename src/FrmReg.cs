/*
 * The registration window checks that both boxes are filled, then sends the name and password in a
 * query string through FrmLoginActive.getSessionId. It reads the JSON reply with Utils.JSON_Dic
 * and shows the reply's msg text in an FrmAlert. When status is "1" it closes itself, and its
 * FormClosed handler shows the login window again.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Renlabex.Comm;

#endregion

namespace msgSystem
{
    public class FrmReg : Form
    {
        // 注册窗口关闭后回到登录窗口
        public FrmLogin FrmLoginActive;

        private TextBox txtUsername;
        private TextBox txtPassword;
        private Button btnReg;
        private Label label1;
        private Label label3;

        public FrmReg()
        {
            InitializeComponent();
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            string username = this.txtUsername.Text;
            string password = this.txtPassword.Text;
            string message = "";

            // Empty fields are caught here and never reach the server. The window stays open so
            // the user can retry.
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
            String url = "http://168.sms-gateway.example/hfyAjax.ashx?action=reg&username={0}&password={1}";
            String sessionId = "";
            // The parameters are escaped so that spaces or ampersands survive, for example "a b"
            // is sent as "a%20b".
            url = string.Format(url, Uri.EscapeDataString(username), Uri.EscapeDataString(password));
            Dictionary<string, string> ret = Utils.JSON_Dic(FrmLoginActive.getSessionId(url, out sessionId));
            // An empty dictionary means the reply was empty or not a JSON object. A non-empty
            // reply without a msg key leaves message as "" and shows a blank alert.
            if (ret.Count == 0)
            {
                message = "未知错误";
            }
            else if (ret.ContainsKey("msg"))
            {
                message = ret["msg"];
            }

            var msg = new FrmAlert(message);
            msg.ShowDialog();
            // This runs only after the alert is dismissed. A failed registration keeps the window
            // open with its fields filled.
            if (ret.ContainsKey("status") && ret["status"] == "1")
            {
                this.Close();
            }
        }

        private void FrmReg_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmLoginActive.Show();
        }

        private void InitializeComponent()
        {
            this.txtUsername = new TextBox();
            this.txtPassword = new TextBox();
            this.btnReg = new Button();
            this.label1 = new Label();
            this.label3 = new Label();
            this.SuspendLayout();
            // 
            // txtUsername
            // 
            this.txtUsername.BorderStyle = BorderStyle.FixedSingle;
            this.txtUsername.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtUsername.Location = new Point(57, 50);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new Size(224, 26);
            this.txtUsername.TabIndex = 1;
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = BorderStyle.FixedSingle;
            this.txtPassword.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.Location = new Point(57, 111);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(224, 26);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnReg
            // 
            this.btnReg.BackColor = SystemColors.Highlight;
            this.btnReg.FlatStyle = FlatStyle.Popup;
            this.btnReg.ForeColor = SystemColors.ButtonHighlight;
            this.btnReg.Location = new Point(57, 165);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new Size(224, 34);
            this.btnReg.TabIndex = 3;
            this.btnReg.Text = "注册";
            this.btnReg.UseVisualStyleBackColor = false;
            this.btnReg.Click += new EventHandler(this.btnReg_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(55, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(120, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "请输入用户名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(54, 86);
            this.label3.Name = "label3";
            this.label3.Size = new Size(104, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "请输入密码：";
            // 
            // FrmReg
            // 
            this.AcceptButton = this.btnReg;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            this.ClientSize = new Size(337, 230);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUsername);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmReg";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "106短信群发平台-注册";
            this.FormClosed += new FormClosedEventHandler(this.FrmReg_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
