namespace msgSystem
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tPanel = new System.Windows.Forms.TableLayoutPanel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panelTools = new System.Windows.Forms.Panel();
            this.menuIco5 = new System.Windows.Forms.PictureBox();
            this.menuIco1 = new System.Windows.Forms.PictureBox();
            this.menuIco4 = new System.Windows.Forms.PictureBox();
            this.menuIco2 = new System.Windows.Forms.PictureBox();
            this.menuIco3 = new System.Windows.Forms.PictureBox();
            this.panelFrmBox = new System.Windows.Forms.Panel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picResize = new System.Windows.Forms.PictureBox();
            this.picMin = new System.Windows.Forms.PictureBox();
            this.contextMenuTask = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pendingTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sentTaskMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msgRetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuTemplate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.holidayTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.birthdayTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.userListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loginUserMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuTask.SuspendLayout();
            this.contextMenuTemplate.SuspendLayout();
            this.contextMenuUser.SuspendLayout();
            this.contextMenuMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.panelTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuIco5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuIco1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuIco4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuIco2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuIco3)).BeginInit();
            this.panelFrmBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1067, 593);
            this.panel1.TabIndex = 7;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(1065, 591);
            this.webBrowser1.TabIndex = 7;
            this.webBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);
            // 
            // tPanel
            // 
            this.tPanel.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tPanel.BackgroundImage = global::msgSystem.Properties.Resources.banner;
            this.tPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tPanel.ColumnCount = 3;
            this.tPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.7785F));
            this.tPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.2215F));
            this.tPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tPanel.Controls.Add(this.picLogo, 0, 0);
            this.tPanel.Controls.Add(this.panelTools, 1, 0);
            this.tPanel.Controls.Add(this.panelFrmBox, 2, 0);
            this.tPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel.Location = new System.Drawing.Point(0, 0);
            this.tPanel.Name = "tPanel";
            this.tPanel.ContextMenuStrip = this.contextMenuMain;
            this.tPanel.RowCount = 1;
            this.tPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tPanel.Size = new System.Drawing.Size(1067, 80);
            this.tPanel.TabIndex = 1;
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.picLogo.BackgroundImage = global::msgSystem.Properties.Resources.logo;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picLogo.Location = new System.Drawing.Point(3, 3);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(220, 74);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
            // 
            // panelTools
            // 
            this.panelTools.BackColor = System.Drawing.Color.Transparent;
            this.panelTools.Controls.Add(this.menuIco5);
            this.panelTools.Controls.Add(this.menuIco1);
            this.panelTools.Controls.Add(this.menuIco4);
            this.panelTools.Controls.Add(this.menuIco2);
            this.panelTools.Controls.Add(this.menuIco3);
            this.panelTools.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTools.Location = new System.Drawing.Point(229, 17);
            this.panelTools.Name = "panelTools";
            this.panelTools.Size = new System.Drawing.Size(721, 60);
            this.panelTools.TabIndex = 1;
            // 
            // menuIco5
            // 
            this.menuIco5.Image = ((System.Drawing.Image)(resources.GetObject("menuIco5.Image")));
            this.menuIco5.InitialImage = null;
            this.menuIco5.Location = new System.Drawing.Point(575, 3);
            this.menuIco5.Name = "menuIco5";
            this.menuIco5.ContextMenuStrip = this.contextMenuUser;
            this.menuIco5.Size = new System.Drawing.Size(151, 50);
            this.menuIco5.TabIndex = 0;
            this.menuIco5.TabStop = false;
            this.menuIco5.Click += new System.EventHandler(this.menuIco5_Click);
            // 
            // menuIco1
            // 
            this.menuIco1.Image = ((System.Drawing.Image)(resources.GetObject("menuIco1.Image")));
            this.menuIco1.InitialImage = null;
            this.menuIco1.Location = new System.Drawing.Point(3, 3);
            this.menuIco1.Name = "menuIco1";
            this.menuIco1.Size = new System.Drawing.Size(137, 50);
            this.menuIco1.TabIndex = 0;
            this.menuIco1.TabStop = false;
            this.menuIco1.Click += new System.EventHandler(this.menuIco1_Click);
            this.menuIco1.MouseLeave += new System.EventHandler(this.menuIco1_MouseLeave);
            // 
            // menuIco4
            // 
            this.menuIco4.Image = ((System.Drawing.Image)(resources.GetObject("menuIco4.Image")));
            this.menuIco4.InitialImage = null;
            this.menuIco4.Location = new System.Drawing.Point(432, 3);
            this.menuIco4.Name = "menuIco4";
            this.menuIco4.ContextMenuStrip = this.contextMenuTemplate;
            this.menuIco4.Size = new System.Drawing.Size(137, 50);
            this.menuIco4.TabIndex = 0;
            this.menuIco4.TabStop = false;
            this.menuIco4.Click += new System.EventHandler(this.menuIco4_Click);
            // 
            // menuIco2
            // 
            this.menuIco2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.menuIco2.Image = ((System.Drawing.Image)(resources.GetObject("menuIco2.Image")));
            this.menuIco2.InitialImage = null;
            this.menuIco2.Location = new System.Drawing.Point(146, 3);
            this.menuIco2.Name = "menuIco2";
            this.menuIco2.ContextMenuStrip = this.contextMenuTask;
            this.menuIco2.Size = new System.Drawing.Size(137, 50);
            this.menuIco2.TabIndex = 0;
            this.menuIco2.TabStop = false;
            this.menuIco2.Click += new System.EventHandler(this.menuIco2_Click);
            // 
            // menuIco3
            // 
            this.menuIco3.Image = ((System.Drawing.Image)(resources.GetObject("menuIco3.Image")));
            this.menuIco3.InitialImage = null;
            this.menuIco3.Location = new System.Drawing.Point(289, 3);
            this.menuIco3.Name = "menuIco3";
            this.menuIco3.Size = new System.Drawing.Size(137, 50);
            this.menuIco3.TabIndex = 0;
            this.menuIco3.TabStop = false;
            this.menuIco3.Click += new System.EventHandler(this.menuIco3_Click);
            // 
            // panelFrmBox
            // 
            this.panelFrmBox.Controls.Add(this.picClose);
            this.panelFrmBox.Controls.Add(this.picResize);
            this.panelFrmBox.Controls.Add(this.picMin);
            this.panelFrmBox.Location = new System.Drawing.Point(956, 3);
            this.panelFrmBox.Name = "panelFrmBox";
            this.panelFrmBox.Size = new System.Drawing.Size(98, 74);
            this.panelFrmBox.TabIndex = 2;
            // 
            // picClose
            // 
            this.picClose.BackgroundImage = global::msgSystem.Properties.Resources.btn_close;
            this.picClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picClose.Location = new System.Drawing.Point(68, 3);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(27, 24);
            this.picClose.TabIndex = 0;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseEnter += new System.EventHandler(this.picClose_MouseEnter);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            // 
            // picResize
            // 
            this.picResize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picResize.BackgroundImage")));
            this.picResize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picResize.Location = new System.Drawing.Point(36, 3);
            this.picResize.Name = "picResize";
            this.picResize.Size = new System.Drawing.Size(27, 24);
            this.picResize.TabIndex = 0;
            this.picResize.TabStop = false;
            this.picResize.Click += new System.EventHandler(this.picResize_Click);
            this.picResize.MouseEnter += new System.EventHandler(this.picResize_MouseEnter);
            this.picResize.MouseLeave += new System.EventHandler(this.picResize_MouseLeave);
            // 
            // picMin
            // 
            this.picMin.BackgroundImage = global::msgSystem.Properties.Resources.btn_min;
            this.picMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMin.Location = new System.Drawing.Point(3, 3);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(27, 24);
            this.picMin.TabIndex = 0;
            this.picMin.TabStop = false;
            this.picMin.Click += new System.EventHandler(this.picMin_Click);
            this.picMin.MouseEnter += new System.EventHandler(this.picMin_MouseEnter);
            this.picMin.MouseLeave += new System.EventHandler(this.picMin_MouseLeave);
            // 
            // contextMenuTask
            // 
            this.contextMenuTask.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pendingTaskMenuItem,
            this.sentTaskMenuItem,
            this.msgRetMenuItem,
            this.reportMenuItem});
            this.contextMenuTask.Name = "contextMenuTask";
            this.contextMenuTask.Size = new System.Drawing.Size(137, 92);
            // 
            // pendingTaskMenuItem
            // 
            this.pendingTaskMenuItem.Name = "pendingTaskMenuItem";
            this.pendingTaskMenuItem.Size = new System.Drawing.Size(136, 22);
            this.pendingTaskMenuItem.Text = "待发送任务";
            this.pendingTaskMenuItem.Click += new System.EventHandler(this.pendingTaskMenuItem_Click);
            // 
            // sentTaskMenuItem
            // 
            this.sentTaskMenuItem.Name = "sentTaskMenuItem";
            this.sentTaskMenuItem.Size = new System.Drawing.Size(136, 22);
            this.sentTaskMenuItem.Text = "已发送任务";
            this.sentTaskMenuItem.Click += new System.EventHandler(this.sentTaskMenuItem_Click);
            // 
            // msgRetMenuItem
            // 
            this.msgRetMenuItem.Name = "msgRetMenuItem";
            this.msgRetMenuItem.Size = new System.Drawing.Size(136, 22);
            this.msgRetMenuItem.Text = "短信回复";
            this.msgRetMenuItem.Click += new System.EventHandler(this.msgRetMenuItem_Click);
            // 
            // reportMenuItem
            // 
            this.reportMenuItem.Name = "reportMenuItem";
            this.reportMenuItem.Size = new System.Drawing.Size(136, 22);
            this.reportMenuItem.Text = "发送报告";
            this.reportMenuItem.Click += new System.EventHandler(this.reportMenuItem_Click);
            // 
            // contextMenuTemplate
            // 
            this.contextMenuTemplate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.holidayTemplate,
            this.birthdayTemplate});
            this.contextMenuTemplate.Name = "contextMenuTemplate";
            this.contextMenuTemplate.Size = new System.Drawing.Size(137, 48);
            // 
            // holidayTemplate
            // 
            this.holidayTemplate.Name = "holidayTemplate";
            this.holidayTemplate.Size = new System.Drawing.Size(136, 22);
            this.holidayTemplate.Text = "节日模板";
            this.holidayTemplate.Click += new System.EventHandler(this.holidayTemplate_Click);
            // 
            // birthdayTemplate
            // 
            this.birthdayTemplate.Name = "birthdayTemplate";
            this.birthdayTemplate.Size = new System.Drawing.Size(136, 22);
            this.birthdayTemplate.Text = "生日祝福";
            this.birthdayTemplate.Click += new System.EventHandler(this.birthdayTemplate_Click);
            // 
            // contextMenuUser
            // 
            this.contextMenuUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userListMenuItem,
            this.loginUserMenuItem});
            this.contextMenuUser.Name = "contextMenuUser";
            this.contextMenuUser.Size = new System.Drawing.Size(137, 48);
            // 
            // userListMenuItem
            // 
            this.userListMenuItem.Name = "userListMenuItem";
            this.userListMenuItem.Size = new System.Drawing.Size(136, 22);
            this.userListMenuItem.Text = "用户列表";
            this.userListMenuItem.Click += new System.EventHandler(this.userListMenuItem_Click);
            // 
            // loginUserMenuItem
            // 
            this.loginUserMenuItem.Name = "loginUserMenuItem";
            this.loginUserMenuItem.Size = new System.Drawing.Size(136, 22);
            this.loginUserMenuItem.Text = "登录用户";
            this.loginUserMenuItem.Click += new System.EventHandler(this.loginUserMenuItem_Click);
            // 
            // contextMenuMain
            // 
            this.contextMenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendMenuItem,
            this.exitMenuItem});
            this.contextMenuMain.Name = "contextMenuMain";
            this.contextMenuMain.Size = new System.Drawing.Size(137, 48);
            // 
            // sendMenuItem
            // 
            this.sendMenuItem.Name = "sendMenuItem";
            this.sendMenuItem.Size = new System.Drawing.Size(136, 22);
            this.sendMenuItem.Text = "发送短信";
            this.sendMenuItem.Click += new System.EventHandler(this.sendMenuItem_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(136, 22);
            this.exitMenuItem.Text = "退出";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 673);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例短信平台";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseUp);
            this.contextMenuTask.ResumeLayout(false);
            this.contextMenuTemplate.ResumeLayout(false);
            this.contextMenuUser.ResumeLayout(false);
            this.contextMenuMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.panelTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.menuIco5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuIco1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuIco4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuIco2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuIco3)).EndInit();
            this.panelFrmBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.PictureBox menuIco1;
        private System.Windows.Forms.PictureBox menuIco5;
        private System.Windows.Forms.PictureBox menuIco4;
        private System.Windows.Forms.PictureBox menuIco3;
        private System.Windows.Forms.PictureBox menuIco2;
        private System.Windows.Forms.TableLayoutPanel tPanel;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel panelTools;
        private System.Windows.Forms.Panel panelFrmBox;
        private System.Windows.Forms.PictureBox picMin;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picResize;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ContextMenuStrip contextMenuTask;
        private System.Windows.Forms.ToolStripMenuItem pendingTaskMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sentTaskMenuItem;
        private System.Windows.Forms.ToolStripMenuItem msgRetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuTemplate;
        private System.Windows.Forms.ToolStripMenuItem holidayTemplate;
        private System.Windows.Forms.ToolStripMenuItem birthdayTemplate;
        private System.Windows.Forms.ContextMenuStrip contextMenuUser;
        private System.Windows.Forms.ToolStripMenuItem userListMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loginUserMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuMain;
        private System.Windows.Forms.ToolStripMenuItem sendMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
    }
}
