/*
 * A fixed dialog showing the given text in a centred label. Its OK button, also the Enter key
 * through AcceptButton, closes it, which ends a caller's ShowDialog.
 */
#region using

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace msgSystem
{
    public class FrmAlert : Form
    {
        private Label lblMessage;
        private Button btnOk;

        public FrmAlert(string message)
        {
            InitializeComponent();
            this.lblMessage.Text = message;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblMessage.Location = new Point(12, 20);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(276, 50);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Highlight;
            this.btnOk.FlatStyle = FlatStyle.Popup;
            this.btnOk.ForeColor = SystemColors.ButtonHighlight;
            this.btnOk.Location = new Point(100, 85);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 30);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmAlert
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            this.ClientSize = new Size(300, 130);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAlert";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.ResumeLayout(false);
        }
    }
}
