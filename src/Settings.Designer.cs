namespace EnglishTranslate
{
    partial class Settings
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
            this.labelAppID = new System.Windows.Forms.Label();
            this.txtAppID = new System.Windows.Forms.TextBox();
            this.labelSecretKey = new System.Windows.Forms.Label();
            this.txtSecretKey = new System.Windows.Forms.TextBox();
            this.labelOCRKey = new System.Windows.Forms.Label();
            this.txtOCRKey = new System.Windows.Forms.TextBox();
            this.labelOCRLanguage = new System.Windows.Forms.Label();
            this.comboBoxOcrLanguage = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAppID
            // 
            this.labelAppID.AutoSize = true;
            this.labelAppID.Location = new System.Drawing.Point(20, 23);
            this.labelAppID.Name = "labelAppID";
            this.labelAppID.Text = "AppID";
            // 
            // txtAppID
            // 
            this.txtAppID.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.txtAppID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAppID.ForeColor = System.Drawing.Color.White;
            this.txtAppID.Location = new System.Drawing.Point(130, 20);
            this.txtAppID.Name = "txtAppID";
            this.txtAppID.Size = new System.Drawing.Size(300, 30);
            this.txtAppID.TabIndex = 0;
            // 
            // labelSecretKey
            // 
            this.labelSecretKey.AutoSize = true;
            this.labelSecretKey.Location = new System.Drawing.Point(20, 68);
            this.labelSecretKey.Name = "labelSecretKey";
            this.labelSecretKey.Text = "secretKey";
            // 
            // txtSecretKey
            // 
            this.txtSecretKey.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.txtSecretKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSecretKey.ForeColor = System.Drawing.Color.White;
            this.txtSecretKey.Location = new System.Drawing.Point(130, 65);
            this.txtSecretKey.Name = "txtSecretKey";
            this.txtSecretKey.Size = new System.Drawing.Size(300, 30);
            this.txtSecretKey.TabIndex = 1;
            // 
            // labelOCRKey
            // 
            this.labelOCRKey.AutoSize = true;
            this.labelOCRKey.Location = new System.Drawing.Point(20, 113);
            this.labelOCRKey.Name = "labelOCRKey";
            this.labelOCRKey.Text = "OCRKey";
            // 
            // txtOCRKey
            // 
            this.txtOCRKey.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.txtOCRKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOCRKey.ForeColor = System.Drawing.Color.White;
            this.txtOCRKey.Location = new System.Drawing.Point(130, 110);
            this.txtOCRKey.Name = "txtOCRKey";
            this.txtOCRKey.Size = new System.Drawing.Size(300, 30);
            this.txtOCRKey.TabIndex = 2;
            // 
            // labelOCRLanguage
            // 
            this.labelOCRLanguage.AutoSize = true;
            this.labelOCRLanguage.Location = new System.Drawing.Point(20, 158);
            this.labelOCRLanguage.Name = "labelOCRLanguage";
            this.labelOCRLanguage.Text = "识别语言";
            // 
            // comboBoxOcrLanguage
            // 
            this.comboBoxOcrLanguage.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.comboBoxOcrLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOcrLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxOcrLanguage.ForeColor = System.Drawing.Color.LightGray;
            this.comboBoxOcrLanguage.Items.AddRange(new object[] {
            "阿拉伯语",
            "保加利亚语",
            "简体中文",
            "繁体中文",
            "克罗地亚语",
            "捷克语",
            "丹麦语",
            "荷兰语",
            "英语",
            "芬兰语",
            "法语",
            "德语",
            "希腊语",
            "匈牙利语",
            "韩语",
            "意大利语",
            "日语",
            "波兰语",
            "葡萄牙语",
            "俄语",
            "斯洛文尼亚语",
            "西班牙语",
            "瑞典语",
            "土耳其语"});
            this.comboBoxOcrLanguage.Location = new System.Drawing.Point(130, 155);
            this.comboBoxOcrLanguage.Name = "comboBoxOcrLanguage";
            this.comboBoxOcrLanguage.Size = new System.Drawing.Size(300, 30);
            this.comboBoxOcrLanguage.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(46, 46, 46);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(336, 205);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 38);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.ClientSize = new System.Drawing.Size(460, 265);
            this.Controls.Add(this.labelAppID);
            this.Controls.Add(this.txtAppID);
            this.Controls.Add(this.labelSecretKey);
            this.Controls.Add(this.txtSecretKey);
            this.Controls.Add(this.labelOCRKey);
            this.Controls.Add(this.txtOCRKey);
            this.Controls.Add(this.labelOCRLanguage);
            this.Controls.Add(this.comboBoxOcrLanguage);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAppID;
        private System.Windows.Forms.TextBox txtAppID;
        private System.Windows.Forms.Label labelSecretKey;
        private System.Windows.Forms.TextBox txtSecretKey;
        private System.Windows.Forms.Label labelOCRKey;
        private System.Windows.Forms.TextBox txtOCRKey;
        private System.Windows.Forms.Label labelOCRLanguage;
        private System.Windows.Forms.ComboBox comboBoxOcrLanguage;
        private System.Windows.Forms.Button btnSave;
    }
}
