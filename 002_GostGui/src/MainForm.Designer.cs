namespace GostGui
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tbMessage3410 = new System.Windows.Forms.TextBox();
            this.btnFile3410 = new System.Windows.Forms.Button();
            this.rbUseHash3410 = new System.Windows.Forms.RadioButton();
            this.rbUseMessage3410 = new System.Windows.Forms.RadioButton();
            this.btnGo3410 = new System.Windows.Forms.Button();
            this.panelSign3410 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbSignKey3410 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbResultSignature3410 = new System.Windows.Forms.TextBox();
            this.tbRandom3410 = new System.Windows.Forms.TextBox();
            this.cbEnableRandom3410 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lnkVerify3410 = new System.Windows.Forms.LinkLabel();
            this.lnkSign3410 = new System.Windows.Forms.LinkLabel();
            this.panelVerify3410 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.tbVerifyKey3410 = new System.Windows.Forms.TextBox();
            this.labelSignatureOk = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSignature3410 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnGo3411 = new System.Windows.Forms.Button();
            this.tbResultHash3411 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbMessage3411 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBoxEncrypt28147 = new System.Windows.Forms.GroupBox();
            this.rbDecrypt28147 = new System.Windows.Forms.RadioButton();
            this.rbEncrypt28147 = new System.Windows.Forms.RadioButton();
            this.groupBoxMode28147 = new System.Windows.Forms.GroupBox();
            this.rbMacMode28147 = new System.Windows.Forms.RadioButton();
            this.rbCbcMode28147 = new System.Windows.Forms.RadioButton();
            this.rbOfbMode28147 = new System.Windows.Forms.RadioButton();
            this.rbEcbMode28147 = new System.Windows.Forms.RadioButton();
            this.btnEnterSBlock28147 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.tbResult28147 = new System.Windows.Forms.TextBox();
            this.btnGo28147 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.tbInitVector28147 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbMessage28147 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbKey28147 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.ofd3410Sign = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.russianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelSign3410.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelVerify3410.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBoxEncrypt28147.SuspendLayout();
            this.groupBoxMode28147.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.tbMessage3410);
            this.tabPage1.Controls.Add(this.btnFile3410);
            this.tabPage1.Controls.Add(this.rbUseHash3410);
            this.tabPage1.Controls.Add(this.rbUseMessage3410);
            this.tabPage1.Controls.Add(this.btnGo3410);
            this.tabPage1.Controls.Add(this.panelSign3410);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.panelVerify3410);
            this.tabPage1.ForeColor = System.Drawing.Color.Coral;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tbMessage3410
            // 
            resources.ApplyResources(this.tbMessage3410, "tbMessage3410");
            this.tbMessage3410.Name = "tbMessage3410";
            // 
            // btnFile3410
            // 
            resources.ApplyResources(this.btnFile3410, "btnFile3410");
            this.btnFile3410.ForeColor = System.Drawing.Color.Black;
            this.btnFile3410.Name = "btnFile3410";
            this.btnFile3410.UseVisualStyleBackColor = true;
            this.btnFile3410.Click += new System.EventHandler(this.BtnFile3410Click);
            // 
            // rbUseHash3410
            // 
            resources.ApplyResources(this.rbUseHash3410, "rbUseHash3410");
            this.rbUseHash3410.Checked = true;
            this.rbUseHash3410.ForeColor = System.Drawing.Color.Black;
            this.rbUseHash3410.Name = "rbUseHash3410";
            this.rbUseHash3410.TabStop = true;
            this.rbUseHash3410.UseVisualStyleBackColor = true;
            // 
            // rbUseMessage3410
            // 
            resources.ApplyResources(this.rbUseMessage3410, "rbUseMessage3410");
            this.rbUseMessage3410.ForeColor = System.Drawing.Color.Black;
            this.rbUseMessage3410.Name = "rbUseMessage3410";
            this.rbUseMessage3410.UseVisualStyleBackColor = true;
            // 
            // btnGo3410
            // 
            resources.ApplyResources(this.btnGo3410, "btnGo3410");
            this.btnGo3410.ForeColor = System.Drawing.Color.Black;
            this.btnGo3410.Name = "btnGo3410";
            this.btnGo3410.UseVisualStyleBackColor = true;
            this.btnGo3410.Click += new System.EventHandler(this.BtnGo3410Click);
            // 
            // panelSign3410
            // 
            resources.ApplyResources(this.panelSign3410, "panelSign3410");
            this.panelSign3410.Controls.Add(this.label1);
            this.panelSign3410.Controls.Add(this.tbSignKey3410);
            this.panelSign3410.Controls.Add(this.label2);
            this.panelSign3410.Controls.Add(this.tbResultSignature3410);
            this.panelSign3410.Controls.Add(this.tbRandom3410);
            this.panelSign3410.Controls.Add(this.cbEnableRandom3410);
            this.panelSign3410.Name = "panelSign3410";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // tbSignKey3410
            // 
            resources.ApplyResources(this.tbSignKey3410, "tbSignKey3410");
            this.tbSignKey3410.Name = "tbSignKey3410";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // tbResultSignature3410
            // 
            resources.ApplyResources(this.tbResultSignature3410, "tbResultSignature3410");
            this.tbResultSignature3410.Name = "tbResultSignature3410";
            this.tbResultSignature3410.ReadOnly = true;
            // 
            // tbRandom3410
            // 
            resources.ApplyResources(this.tbRandom3410, "tbRandom3410");
            this.tbRandom3410.Name = "tbRandom3410";
            // 
            // cbEnableRandom3410
            // 
            resources.ApplyResources(this.cbEnableRandom3410, "cbEnableRandom3410");
            this.cbEnableRandom3410.Checked = true;
            this.cbEnableRandom3410.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnableRandom3410.ForeColor = System.Drawing.Color.Black;
            this.cbEnableRandom3410.Name = "cbEnableRandom3410";
            this.cbEnableRandom3410.UseVisualStyleBackColor = true;
            this.cbEnableRandom3410.CheckedChanged += new System.EventHandler(this.CbEnableRandom3410CheckedChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.lnkVerify3410);
            this.groupBox1.Controls.Add(this.lnkSign3410);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lnkVerify3410
            // 
            resources.ApplyResources(this.lnkVerify3410, "lnkVerify3410");
            this.lnkVerify3410.Name = "lnkVerify3410";
            this.lnkVerify3410.TabStop = true;
            this.lnkVerify3410.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lnk3410LinkClicked);
            // 
            // lnkSign3410
            // 
            resources.ApplyResources(this.lnkSign3410, "lnkSign3410");
            this.lnkSign3410.Name = "lnkSign3410";
            this.lnkSign3410.TabStop = true;
            this.lnkSign3410.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lnk3410LinkClicked);
            // 
            // panelVerify3410
            // 
            resources.ApplyResources(this.panelVerify3410, "panelVerify3410");
            this.panelVerify3410.Controls.Add(this.label4);
            this.panelVerify3410.Controls.Add(this.tbVerifyKey3410);
            this.panelVerify3410.Controls.Add(this.labelSignatureOk);
            this.panelVerify3410.Controls.Add(this.label3);
            this.panelVerify3410.Controls.Add(this.tbSignature3410);
            this.panelVerify3410.Name = "panelVerify3410";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // tbVerifyKey3410
            // 
            resources.ApplyResources(this.tbVerifyKey3410, "tbVerifyKey3410");
            this.tbVerifyKey3410.Name = "tbVerifyKey3410";
            // 
            // labelSignatureOk
            // 
            resources.ApplyResources(this.labelSignatureOk, "labelSignatureOk");
            this.labelSignatureOk.ForeColor = System.Drawing.Color.Green;
            this.labelSignatureOk.Name = "labelSignatureOk";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // tbSignature3410
            // 
            resources.ApplyResources(this.tbSignature3410, "tbSignature3410");
            this.tbSignature3410.Name = "tbSignature3410";
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.btnGo3411);
            this.tabPage2.Controls.Add(this.tbResultHash3411);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.tbMessage3411);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnGo3411
            // 
            resources.ApplyResources(this.btnGo3411, "btnGo3411");
            this.btnGo3411.ForeColor = System.Drawing.Color.Black;
            this.btnGo3411.Name = "btnGo3411";
            this.btnGo3411.UseVisualStyleBackColor = true;
            this.btnGo3411.Click += new System.EventHandler(this.BtnGo3411Click);
            // 
            // tbResultHash3411
            // 
            resources.ApplyResources(this.tbResultHash3411, "tbResultHash3411");
            this.tbResultHash3411.Name = "tbResultHash3411";
            this.tbResultHash3411.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tbMessage3411
            // 
            resources.ApplyResources(this.tbMessage3411, "tbMessage3411");
            this.tbMessage3411.Name = "tbMessage3411";
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.groupBoxEncrypt28147);
            this.tabPage3.Controls.Add(this.groupBoxMode28147);
            this.tabPage3.Controls.Add(this.btnEnterSBlock28147);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.tbResult28147);
            this.tabPage3.Controls.Add(this.btnGo28147);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.tbInitVector28147);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.tbMessage28147);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.tbKey28147);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBoxEncrypt28147
            // 
            resources.ApplyResources(this.groupBoxEncrypt28147, "groupBoxEncrypt28147");
            this.groupBoxEncrypt28147.Controls.Add(this.rbDecrypt28147);
            this.groupBoxEncrypt28147.Controls.Add(this.rbEncrypt28147);
            this.groupBoxEncrypt28147.Name = "groupBoxEncrypt28147";
            this.groupBoxEncrypt28147.TabStop = false;
            // 
            // rbDecrypt28147
            // 
            resources.ApplyResources(this.rbDecrypt28147, "rbDecrypt28147");
            this.rbDecrypt28147.Name = "rbDecrypt28147";
            this.rbDecrypt28147.UseVisualStyleBackColor = true;
            // 
            // rbEncrypt28147
            // 
            resources.ApplyResources(this.rbEncrypt28147, "rbEncrypt28147");
            this.rbEncrypt28147.Checked = true;
            this.rbEncrypt28147.Name = "rbEncrypt28147";
            this.rbEncrypt28147.TabStop = true;
            this.rbEncrypt28147.UseVisualStyleBackColor = true;
            // 
            // groupBoxMode28147
            // 
            resources.ApplyResources(this.groupBoxMode28147, "groupBoxMode28147");
            this.groupBoxMode28147.Controls.Add(this.rbMacMode28147);
            this.groupBoxMode28147.Controls.Add(this.rbCbcMode28147);
            this.groupBoxMode28147.Controls.Add(this.rbOfbMode28147);
            this.groupBoxMode28147.Controls.Add(this.rbEcbMode28147);
            this.groupBoxMode28147.Name = "groupBoxMode28147";
            this.groupBoxMode28147.TabStop = false;
            // 
            // rbMacMode28147
            // 
            resources.ApplyResources(this.rbMacMode28147, "rbMacMode28147");
            this.rbMacMode28147.Name = "rbMacMode28147";
            this.rbMacMode28147.UseVisualStyleBackColor = true;
            // 
            // rbCbcMode28147
            // 
            resources.ApplyResources(this.rbCbcMode28147, "rbCbcMode28147");
            this.rbCbcMode28147.Name = "rbCbcMode28147";
            this.rbCbcMode28147.UseVisualStyleBackColor = true;
            // 
            // rbOfbMode28147
            // 
            resources.ApplyResources(this.rbOfbMode28147, "rbOfbMode28147");
            this.rbOfbMode28147.Name = "rbOfbMode28147";
            this.rbOfbMode28147.UseVisualStyleBackColor = true;
            // 
            // rbEcbMode28147
            // 
            resources.ApplyResources(this.rbEcbMode28147, "rbEcbMode28147");
            this.rbEcbMode28147.Checked = true;
            this.rbEcbMode28147.Name = "rbEcbMode28147";
            this.rbEcbMode28147.TabStop = true;
            this.rbEcbMode28147.UseVisualStyleBackColor = true;
            // 
            // btnEnterSBlock28147
            // 
            resources.ApplyResources(this.btnEnterSBlock28147, "btnEnterSBlock28147");
            this.btnEnterSBlock28147.Name = "btnEnterSBlock28147";
            this.btnEnterSBlock28147.UseVisualStyleBackColor = true;
            this.btnEnterSBlock28147.Click += new System.EventHandler(this.BtnEnterSBlock28147Click);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // tbResult28147
            // 
            resources.ApplyResources(this.tbResult28147, "tbResult28147");
            this.tbResult28147.Name = "tbResult28147";
            this.tbResult28147.ReadOnly = true;
            // 
            // btnGo28147
            // 
            resources.ApplyResources(this.btnGo28147, "btnGo28147");
            this.btnGo28147.ForeColor = System.Drawing.Color.Black;
            this.btnGo28147.Name = "btnGo28147";
            this.btnGo28147.UseVisualStyleBackColor = true;
            this.btnGo28147.Click += new System.EventHandler(this.BtnGo28147Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            // 
            // tbInitVector28147
            // 
            resources.ApplyResources(this.tbInitVector28147, "tbInitVector28147");
            this.tbInitVector28147.Name = "tbInitVector28147";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // tbMessage28147
            // 
            resources.ApplyResources(this.tbMessage28147, "tbMessage28147");
            this.tbMessage28147.Name = "tbMessage28147";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            // 
            // tbKey28147
            // 
            resources.ApplyResources(this.tbKey28147, "tbKey28147");
            this.tbKey28147.Name = "tbKey28147";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // ofd3410Sign
            // 
            resources.ApplyResources(this.ofd3410Sign, "ofd3410Sign");
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // languageToolStripMenuItem
            // 
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.russianToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            // 
            // englishToolStripMenuItem
            // 
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.EnglishToolStripMenuItemClick);
            // 
            // russianToolStripMenuItem
            // 
            resources.ApplyResources(this.russianToolStripMenuItem, "russianToolStripMenuItem");
            this.russianToolStripMenuItem.Name = "russianToolStripMenuItem";
            this.russianToolStripMenuItem.Click += new System.EventHandler(this.RussianToolStripMenuItemClick);
            // 
            // aboutToolStripMenuItem
            // 
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItemClick);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panelSign3410.ResumeLayout(false);
            this.panelSign3410.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelVerify3410.ResumeLayout(false);
            this.panelVerify3410.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBoxEncrypt28147.ResumeLayout(false);
            this.groupBoxEncrypt28147.PerformLayout();
            this.groupBoxMode28147.ResumeLayout(false);
            this.groupBoxMode28147.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnGo3410;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.LinkLabel lnkSign3410;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel lnkVerify3410;
        private System.Windows.Forms.Panel panelSign3410;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbResultSignature3410;
        private System.Windows.Forms.TextBox tbRandom3410;
        private System.Windows.Forms.CheckBox cbEnableRandom3410;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbMessage3411;
        private System.Windows.Forms.Button btnGo3411;
        private System.Windows.Forms.TextBox tbResultHash3411;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbKey28147;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbMessage28147;
        private System.Windows.Forms.OpenFileDialog ofd3410Sign;
        private System.Windows.Forms.Panel panelVerify3410;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbSignature3410;
        private System.Windows.Forms.Label labelSignatureOk;
        private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem russianToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSignKey3410;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbVerifyKey3410;
        private System.Windows.Forms.Button btnFile3410;
        private System.Windows.Forms.RadioButton rbUseHash3410;
        private System.Windows.Forms.RadioButton rbUseMessage3410;
        private System.Windows.Forms.TextBox tbMessage3410;
        private System.Windows.Forms.Button btnGo28147;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbInitVector28147;
        private System.Windows.Forms.TextBox tbResult28147;
        private System.Windows.Forms.Button btnEnterSBlock28147;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBoxEncrypt28147;
        private System.Windows.Forms.RadioButton rbDecrypt28147;
        private System.Windows.Forms.RadioButton rbEncrypt28147;
        private System.Windows.Forms.GroupBox groupBoxMode28147;
        private System.Windows.Forms.RadioButton rbMacMode28147;
        private System.Windows.Forms.RadioButton rbCbcMode28147;
        private System.Windows.Forms.RadioButton rbOfbMode28147;
        private System.Windows.Forms.RadioButton rbEcbMode28147;
    }
}
