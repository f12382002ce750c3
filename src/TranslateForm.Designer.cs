namespace EnglishTranslate
{
    partial class TranslateForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TranslateForm));
            this.btnTranslate = new System.Windows.Forms.Button();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.btnSetting = new System.Windows.Forms.Button();
            this.BtnMin = new System.Windows.Forms.Button();
            this.BtnMax = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.RichTxtSrc = new System.Windows.Forms.RichTextBox();
            this.panelSrc = new System.Windows.Forms.Panel();
            this.btnClearTxt = new System.Windows.Forms.Button();
            this.BtnOcrOpenImg = new System.Windows.Forms.Button();
            this.panelDst = new System.Windows.Forms.Panel();
            this.btnCopyToClipboard = new System.Windows.Forms.Button();
            this.RichTxtDst = new System.Windows.Forms.RichTextBox();
            this.comboBoxDst = new System.Windows.Forms.ComboBox();
            this.comboBoxSrc = new System.Windows.Forms.ComboBox();
            this.notifyIconBottom = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panelHeader.SuspendLayout();
            this.panelSrc.SuspendLayout();
            this.panelDst.SuspendLayout();
            this.contextMenuStripNotify.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTranslate
            // 
            this.btnTranslate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTranslate.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.btnTranslate.FlatAppearance.BorderSize = 0;
            this.btnTranslate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTranslate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnTranslate.ForeColor = System.Drawing.Color.White;
            this.btnTranslate.Location = new System.Drawing.Point(500, 110);
            this.btnTranslate.Name = "btnTranslate";
            this.btnTranslate.Size = new System.Drawing.Size(94, 38);
            this.btnTranslate.TabIndex = 0;
            this.btnTranslate.Text = "翻  译";
            this.btnTranslate.UseVisualStyleBackColor = false;
            this.btnTranslate.Click += new System.EventHandler(this.BtnTranslate_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(26, 26, 26);
            this.panelHeader.Controls.Add(this.btnSetting);
            this.panelHeader.Controls.Add(this.BtnMin);
            this.panelHeader.Controls.Add(this.BtnMax);
            this.panelHeader.Controls.Add(this.BtnClose);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1281, 46);
            this.panelHeader.TabIndex = 2;
            this.panelHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelHeader_MouseDown);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = System.Drawing.Color.FromArgb(26, 26, 26);
            this.btnSetting.FlatAppearance.BorderSize = 0;
            this.btnSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetting.Image = global::EnglishTranslate.Properties.Resources._1188153_32pix;
            this.btnSetting.Location = new System.Drawing.Point(0, 0);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(5);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Padding = new System.Windows.Forms.Padding(2);
            this.btnSetting.Size = new System.Drawing.Size(54, 46);
            this.btnSetting.TabIndex = 6;
            this.btnSetting.UseVisualStyleBackColor = false;
            this.btnSetting.Click += new System.EventHandler(this.BtnSetting_Click);
            // 
            // BtnMin
            // 
            this.BtnMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnMin.BackColor = System.Drawing.Color.FromArgb(26, 26, 26);
            this.BtnMin.FlatAppearance.BorderSize = 0;
            this.BtnMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMin.Image = global::EnglishTranslate.Properties.Resources.minusx3_12px_39493_easyicon_net;
            this.BtnMin.Location = new System.Drawing.Point(1085, 0);
            this.BtnMin.Margin = new System.Windows.Forms.Padding(5);
            this.BtnMin.Name = "BtnMin";
            this.BtnMin.Padding = new System.Windows.Forms.Padding(2);
            this.BtnMin.Size = new System.Drawing.Size(54, 46);
            this.BtnMin.TabIndex = 5;
            this.BtnMin.UseVisualStyleBackColor = false;
            this.BtnMin.Click += new System.EventHandler(this.BtnMin_Click);
            this.BtnMin.MouseLeave += new System.EventHandler(this.BtnMin_MouseLeave);
            this.BtnMin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BtnMin_MouseMove);
            // 
            // BtnMax
            // 
            this.BtnMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnMax.BackColor = System.Drawing.Color.FromArgb(26, 26, 26);
            this.BtnMax.FlatAppearance.BorderSize = 0;
            this.BtnMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMax.Image = global::EnglishTranslate.Properties.Resources._1223075_16pix;
            this.BtnMax.Location = new System.Drawing.Point(1153, 0);
            this.BtnMax.Margin = new System.Windows.Forms.Padding(5);
            this.BtnMax.Name = "BtnMax";
            this.BtnMax.Padding = new System.Windows.Forms.Padding(2);
            this.BtnMax.Size = new System.Drawing.Size(54, 46);
            this.BtnMax.TabIndex = 5;
            this.BtnMax.UseVisualStyleBackColor = false;
            this.BtnMax.Click += new System.EventHandler(this.BtnMax_Click);
            this.BtnMax.MouseLeave += new System.EventHandler(this.BtnMax_MouseLeave);
            this.BtnMax.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BtnMax_MouseMove);
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(26, 26, 26);
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Image = global::EnglishTranslate.Properties.Resources._1170413_16pix;
            this.BtnClose.Location = new System.Drawing.Point(1223, -2);
            this.BtnClose.Margin = new System.Windows.Forms.Padding(5);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Padding = new System.Windows.Forms.Padding(2);
            this.BtnClose.Size = new System.Drawing.Size(54, 46);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            this.BtnClose.MouseLeave += new System.EventHandler(this.BtnClose_MouseLeave);
            this.BtnClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BtnClose_MouseMove);
            // 
            // RichTxtSrc
            // 
            this.RichTxtSrc.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.RichTxtSrc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTxtSrc.EnableAutoDragDrop = true;
            this.RichTxtSrc.Font = new System.Drawing.Font("微软雅黑", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RichTxtSrc.ForeColor = System.Drawing.Color.White;
            this.RichTxtSrc.Location = new System.Drawing.Point(1, 3);
            this.RichTxtSrc.Name = "RichTxtSrc";
            this.RichTxtSrc.Size = new System.Drawing.Size(565, 434);
            this.RichTxtSrc.TabIndex = 3;
            this.RichTxtSrc.Text = "";
            // 
            // panelSrc
            // 
            this.panelSrc.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelSrc.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.panelSrc.Controls.Add(this.btnClearTxt);
            this.panelSrc.Controls.Add(this.BtnOcrOpenImg);
            this.panelSrc.Controls.Add(this.RichTxtSrc);
            this.panelSrc.Location = new System.Drawing.Point(26, 159);
            this.panelSrc.Name = "panelSrc";
            this.panelSrc.Size = new System.Drawing.Size(571, 502);
            this.panelSrc.TabIndex = 6;
            this.panelSrc.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelSrc_Paint);
            // 
            // btnClearTxt
            // 
            this.btnClearTxt.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.btnClearTxt.FlatAppearance.BorderSize = 0;
            this.btnClearTxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearTxt.Image = global::EnglishTranslate.Properties.Resources._1063783_32pix;
            this.btnClearTxt.Location = new System.Drawing.Point(503, 444);
            this.btnClearTxt.Name = "btnClearTxt";
            this.btnClearTxt.Size = new System.Drawing.Size(50, 50);
            this.btnClearTxt.TabIndex = 12;
            this.btnClearTxt.UseVisualStyleBackColor = false;
            this.btnClearTxt.Click += new System.EventHandler(this.BtnClearTxt_Click);
            this.btnClearTxt.MouseHover += new System.EventHandler(this.BtnClearTxt_MouseHover);
            // 
            // BtnOcrOpenImg
            // 
            this.BtnOcrOpenImg.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.BtnOcrOpenImg.FlatAppearance.BorderSize = 0;
            this.BtnOcrOpenImg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnOcrOpenImg.Image = global::EnglishTranslate.Properties.Resources._1230162_32pix;
            this.BtnOcrOpenImg.Location = new System.Drawing.Point(428, 444);
            this.BtnOcrOpenImg.Name = "BtnOcrOpenImg";
            this.BtnOcrOpenImg.Size = new System.Drawing.Size(50, 50);
            this.BtnOcrOpenImg.TabIndex = 12;
            this.BtnOcrOpenImg.UseVisualStyleBackColor = false;
            this.BtnOcrOpenImg.Click += new System.EventHandler(this.BtnOcrOpenImg_Click);
            this.BtnOcrOpenImg.MouseHover += new System.EventHandler(this.BtnOcrOpenImg_MouseHover);
            // 
            // panelDst
            // 
            this.panelDst.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelDst.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.panelDst.Controls.Add(this.btnCopyToClipboard);
            this.panelDst.Controls.Add(this.RichTxtDst);
            this.panelDst.Location = new System.Drawing.Point(684, 159);
            this.panelDst.Name = "panelDst";
            this.panelDst.Size = new System.Drawing.Size(571, 502);
            this.panelDst.TabIndex = 7;
            this.panelDst.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelDst_Paint);
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.btnCopyToClipboard.FlatAppearance.BorderSize = 0;
            this.btnCopyToClipboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyToClipboard.Image = global::EnglishTranslate.Properties.Resources._1157717_32pix;
            this.btnCopyToClipboard.Location = new System.Drawing.Point(13, 444);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new System.Drawing.Size(50, 50);
            this.btnCopyToClipboard.TabIndex = 13;
            this.btnCopyToClipboard.UseVisualStyleBackColor = false;
            this.btnCopyToClipboard.Click += new System.EventHandler(this.BtnCopyToClipboard_Click);
            this.btnCopyToClipboard.MouseHover += new System.EventHandler(this.BtnCopyToClipboard_MouseHover);
            // 
            // RichTxtDst
            // 
            this.RichTxtDst.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.RichTxtDst.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTxtDst.Font = new System.Drawing.Font("微软雅黑", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RichTxtDst.ForeColor = System.Drawing.Color.White;
            this.RichTxtDst.Location = new System.Drawing.Point(3, 4);
            this.RichTxtDst.Name = "RichTxtDst";
            this.RichTxtDst.ReadOnly = true;
            this.RichTxtDst.Size = new System.Drawing.Size(565, 434);
            this.RichTxtDst.TabIndex = 3;
            this.RichTxtDst.Text = "";
            // 
            // comboBoxDst
            // 
            this.comboBoxDst.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxDst.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.comboBoxDst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxDst.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxDst.ForeColor = System.Drawing.Color.LightGray;
            this.comboBoxDst.FormattingEnabled = true;
            this.comboBoxDst.IntegralHeight = false;
            this.comboBoxDst.Location = new System.Drawing.Point(684, 113);
            this.comboBoxDst.Name = "comboBoxDst";
            this.comboBoxDst.Size = new System.Drawing.Size(155, 35);
            this.comboBoxDst.TabIndex = 9;
            // 
            // comboBoxSrc
            // 
            this.comboBoxSrc.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxSrc.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.comboBoxSrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSrc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxSrc.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxSrc.ForeColor = System.Drawing.Color.LightGray;
            this.comboBoxSrc.FormattingEnabled = true;
            this.comboBoxSrc.IntegralHeight = false;
            this.comboBoxSrc.Location = new System.Drawing.Point(26, 113);
            this.comboBoxSrc.Name = "comboBoxSrc";
            this.comboBoxSrc.Size = new System.Drawing.Size(155, 35);
            this.comboBoxSrc.TabIndex = 10;
            // 
            // notifyIconBottom
            // 
            this.notifyIconBottom.ContextMenuStrip = this.contextMenuStripNotify;
            this.notifyIconBottom.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconBottom.Icon")));
            this.notifyIconBottom.Text = "Translate";
            this.notifyIconBottom.Visible = true;
            // 
            // contextMenuStripNotify
            // 
            this.contextMenuStripNotify.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contextMenuStripNotify.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示ToolStripMenuItem,
            this.设置ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.contextMenuStripNotify.Name = "contextMenuStripNotify";
            this.contextMenuStripNotify.Size = new System.Drawing.Size(125, 100);
            // 
            // 显示ToolStripMenuItem
            // 
            this.显示ToolStripMenuItem.Name = "显示ToolStripMenuItem";
            this.显示ToolStripMenuItem.Size = new System.Drawing.Size(124, 32);
            this.显示ToolStripMenuItem.Text = "显示";
            this.显示ToolStripMenuItem.Click += new System.EventHandler(this.显示ToolStripMenuItem_Click);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(124, 32);
            this.设置ToolStripMenuItem.Text = "设置";
            this.设置ToolStripMenuItem.Click += new System.EventHandler(this.设置ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(124, 32);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // timer
            // 
            this.timer.Interval = 30;
            this.timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // TranslateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.ClientSize = new System.Drawing.Size(1281, 683);
            this.Controls.Add(this.comboBoxSrc);
            this.Controls.Add(this.comboBoxDst);
            this.Controls.Add(this.panelDst);
            this.Controls.Add(this.panelSrc);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.btnTranslate);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TranslateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TransLate";
            this.Load += new System.EventHandler(this.TranslateForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TranslateForm_KeyDown);
            this.panelHeader.ResumeLayout(false);
            this.panelSrc.ResumeLayout(false);
            this.panelDst.ResumeLayout(false);
            this.contextMenuStripNotify.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnTranslate;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.RichTextBox RichTxtSrc;
        private System.Windows.Forms.Button BtnMin;
        private System.Windows.Forms.Button BtnMax;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Panel panelSrc;
        private System.Windows.Forms.Panel panelDst;
        private System.Windows.Forms.RichTextBox RichTxtDst;
        private System.Windows.Forms.Button btnClearTxt;
        private System.Windows.Forms.Button btnCopyToClipboard;
        private System.Windows.Forms.Button BtnOcrOpenImg;
        private System.Windows.Forms.ComboBox comboBoxDst;
        private System.Windows.Forms.ComboBox comboBoxSrc;
        private System.Windows.Forms.NotifyIcon notifyIconBottom;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNotify;
        private System.Windows.Forms.ToolStripMenuItem 显示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Timer timer;
    }
}
