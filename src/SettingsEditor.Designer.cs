namespace RCT2 {
    partial class SettingsEditor {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsEditor));
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.chkHideIcon = new System.Windows.Forms.CheckBox();
            this.chkFadeColours = new System.Windows.Forms.CheckBox();
            this.chkAutoUpdate = new System.Windows.Forms.CheckBox();
            this.btnDefaultColors = new System.Windows.Forms.Button();
            this.grpVisual = new System.Windows.Forms.GroupBox();
            this.radSBH = new System.Windows.Forms.RadioButton();
            this.radSBW = new System.Windows.Forms.RadioButton();
            this.chkShowOptions = new System.Windows.Forms.CheckBox();
            this.btnDefaults = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.tabBars = new System.Windows.Forms.TabPage();
            this.btnSwap = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numTwoTick = new System.Windows.Forms.NumericUpDown();
            this.cbBar2 = new System.Windows.Forms.ComboBox();
            this.btnTwoNormal = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnTwoCritical = new System.Windows.Forms.Button();
            this.btnTwoWarning = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numTwoCritical = new System.Windows.Forms.NumericUpDown();
            this.numTwoWarning = new System.Windows.Forms.NumericUpDown();
            this.chkTwoLeftAlign = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbBar1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numOneTick = new System.Windows.Forms.NumericUpDown();
            this.btnOneNormal = new System.Windows.Forms.Button();
            this.btnOneCritical = new System.Windows.Forms.Button();
            this.btnOneWarning = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numOneCritical = new System.Windows.Forms.NumericUpDown();
            this.numOneWarning = new System.Windows.Forms.NumericUpDown();
            this.chkOneLeftAlign = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.grpVisual.SuspendLayout();
            this.tabBars.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTwoTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTwoCritical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTwoWarning)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOneTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOneCritical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOneWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(235, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabMain);
            this.tabControl1.Controls.Add(this.tabBars);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(300, 173);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.chkHideIcon);
            this.tabMain.Controls.Add(this.chkFadeColours);
            this.tabMain.Controls.Add(this.chkAutoUpdate);
            this.tabMain.Controls.Add(this.btnDefaultColors);
            this.tabMain.Controls.Add(this.grpVisual);
            this.tabMain.Controls.Add(this.chkShowOptions);
            this.tabMain.Controls.Add(this.btnDefaults);
            this.tabMain.Controls.Add(this.btnUpdate);
            this.tabMain.Location = new System.Drawing.Point(4, 22);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(292, 147);
            this.tabMain.TabIndex = 2;
            this.tabMain.Text = "Main";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // chkHideIcon
            // 
            this.chkHideIcon.AutoSize = true;
            this.chkHideIcon.Location = new System.Drawing.Point(6, 106);
            this.chkHideIcon.Name = "chkHideIcon";
            this.chkHideIcon.Size = new System.Drawing.Size(91, 17);
            this.chkHideIcon.TabIndex = 9;
            this.chkHideIcon.Text = "Hide tray icon";
            this.chkHideIcon.UseVisualStyleBackColor = true;
            this.chkHideIcon.CheckedChanged += new System.EventHandler(this.chkHideIcon_CheckedChanged);
            // 
            // chkFadeColours
            // 
            this.chkFadeColours.AutoSize = true;
            this.chkFadeColours.Location = new System.Drawing.Point(6, 82);
            this.chkFadeColours.Name = "chkFadeColours";
            this.chkFadeColours.Size = new System.Drawing.Size(87, 17);
            this.chkFadeColours.TabIndex = 8;
            this.chkFadeColours.Text = "Fade colours";
            this.chkFadeColours.UseVisualStyleBackColor = true;
            // 
            // chkAutoUpdate
            // 
            this.chkAutoUpdate.AutoSize = true;
            this.chkAutoUpdate.Checked = true;
            this.chkAutoUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoUpdate.Location = new System.Drawing.Point(6, 36);
            this.chkAutoUpdate.Name = "chkAutoUpdate";
            this.chkAutoUpdate.Size = new System.Drawing.Size(122, 17);
            this.chkAutoUpdate.TabIndex = 7;
            this.chkAutoUpdate.Text = "Auto-check updates";
            this.chkAutoUpdate.UseVisualStyleBackColor = true;
            // 
            // btnDefaultColors
            // 
            this.btnDefaultColors.Location = new System.Drawing.Point(147, 113);
            this.btnDefaultColors.Name = "btnDefaultColors";
            this.btnDefaultColors.Size = new System.Drawing.Size(121, 23);
            this.btnDefaultColors.TabIndex = 6;
            this.btnDefaultColors.Text = "Restore default colors";
            this.btnDefaultColors.UseVisualStyleBackColor = true;
            this.btnDefaultColors.Click += new System.EventHandler(this.btnDefaultColors_Click);
            // 
            // grpVisual
            // 
            this.grpVisual.Controls.Add(this.radSBH);
            this.grpVisual.Controls.Add(this.radSBW);
            this.grpVisual.Location = new System.Drawing.Point(147, 7);
            this.grpVisual.Name = "grpVisual";
            this.grpVisual.Size = new System.Drawing.Size(139, 69);
            this.grpVisual.TabIndex = 4;
            this.grpVisual.TabStop = false;
            this.grpVisual.Text = "Visual Positioning";
            // 
            // radSBH
            // 
            this.radSBH.AutoSize = true;
            this.radSBH.Location = new System.Drawing.Point(7, 43);
            this.radSBH.Name = "radSBH";
            this.radSBH.Size = new System.Drawing.Size(91, 17);
            this.radSBH.TabIndex = 1;
            this.radSBH.Text = "Split by height";
            this.radSBH.UseVisualStyleBackColor = true;
            // 
            // radSBW
            // 
            this.radSBW.AutoSize = true;
            this.radSBW.Checked = true;
            this.radSBW.Location = new System.Drawing.Point(7, 20);
            this.radSBW.Name = "radSBW";
            this.radSBW.Size = new System.Drawing.Size(87, 17);
            this.radSBW.TabIndex = 0;
            this.radSBW.TabStop = true;
            this.radSBW.Text = "Split by width";
            this.radSBW.UseVisualStyleBackColor = true;
            // 
            // chkShowOptions
            // 
            this.chkShowOptions.AutoSize = true;
            this.chkShowOptions.Checked = true;
            this.chkShowOptions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowOptions.Location = new System.Drawing.Point(6, 59);
            this.chkShowOptions.Name = "chkShowOptions";
            this.chkShowOptions.Size = new System.Drawing.Size(141, 17);
            this.chkShowOptions.TabIndex = 2;
            this.chkShowOptions.Text = "Show Settings at startup";
            this.chkShowOptions.UseVisualStyleBackColor = true;
            // 
            // btnDefaults
            // 
            this.btnDefaults.Location = new System.Drawing.Point(147, 84);
            this.btnDefaults.Name = "btnDefaults";
            this.btnDefaults.Size = new System.Drawing.Size(121, 23);
            this.btnDefaults.TabIndex = 1;
            this.btnDefaults.Text = "Restore all defaults";
            this.btnDefaults.UseVisualStyleBackColor = true;
            this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(7, 7);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(121, 23);
            this.btnUpdate.TabIndex = 0;
            this.btnUpdate.Text = "Check for updates";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // tabBars
            // 
            this.tabBars.Controls.Add(this.btnSwap);
            this.tabBars.Controls.Add(this.groupBox2);
            this.tabBars.Controls.Add(this.groupBox1);
            this.tabBars.Location = new System.Drawing.Point(4, 22);
            this.tabBars.Name = "tabBars";
            this.tabBars.Padding = new System.Windows.Forms.Padding(3);
            this.tabBars.Size = new System.Drawing.Size(292, 175);
            this.tabBars.TabIndex = 3;
            this.tabBars.Text = "Bars";
            this.tabBars.UseVisualStyleBackColor = true;
            // 
            // btnSwap
            // 
            this.btnSwap.Location = new System.Drawing.Point(106, 243);
            this.btnSwap.Name = "btnSwap";
            this.btnSwap.Size = new System.Drawing.Size(75, 23);
            this.btnSwap.TabIndex = 13;
            this.btnSwap.Text = "Swap";
            this.btnSwap.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSwap.UseVisualStyleBackColor = true;
            this.btnSwap.Click += new System.EventHandler(this.btnSwap_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.numTwoTick);
            this.groupBox2.Controls.Add(this.cbBar2);
            this.groupBox2.Controls.Add(this.btnTwoNormal);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btnTwoCritical);
            this.groupBox2.Controls.Add(this.btnTwoWarning);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.numTwoCritical);
            this.groupBox2.Controls.Add(this.numTwoWarning);
            this.groupBox2.Controls.Add(this.chkTwoLeftAlign);
            this.groupBox2.Location = new System.Drawing.Point(148, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(136, 231);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bar 2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 203);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Refresh (ms)";
            // 
            // numTwoTick
            // 
            this.numTwoTick.Location = new System.Drawing.Point(71, 201);
            this.numTwoTick.Maximum = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.numTwoTick.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numTwoTick.Name = "numTwoTick";
            this.numTwoTick.Size = new System.Drawing.Size(59, 20);
            this.numTwoTick.TabIndex = 3;
            this.numTwoTick.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            // 
            // cbBar2
            // 
            this.cbBar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBar2.FormattingEnabled = true;
            this.cbBar2.Items.AddRange(new object[] {
            "RAM",
            "CPU",
            "Disk Usage"});
            this.cbBar2.Location = new System.Drawing.Point(6, 15);
            this.cbBar2.Name = "cbBar2";
            this.cbBar2.Size = new System.Drawing.Size(121, 21);
            this.cbBar2.TabIndex = 23;
            // 
            // btnTwoNormal
            // 
            this.btnTwoNormal.Location = new System.Drawing.Point(87, 62);
            this.btnTwoNormal.Name = "btnTwoNormal";
            this.btnTwoNormal.Size = new System.Drawing.Size(43, 23);
            this.btnTwoNormal.TabIndex = 21;
            this.btnTwoNormal.UseVisualStyleBackColor = true;
            this.btnTwoNormal.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Normal";
            // 
            // btnTwoCritical
            // 
            this.btnTwoCritical.Location = new System.Drawing.Point(87, 172);
            this.btnTwoCritical.Name = "btnTwoCritical";
            this.btnTwoCritical.Size = new System.Drawing.Size(43, 23);
            this.btnTwoCritical.TabIndex = 18;
            this.btnTwoCritical.UseVisualStyleBackColor = true;
            this.btnTwoCritical.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // btnTwoWarning
            // 
            this.btnTwoWarning.Location = new System.Drawing.Point(87, 117);
            this.btnTwoWarning.Name = "btnTwoWarning";
            this.btnTwoWarning.Size = new System.Drawing.Size(43, 23);
            this.btnTwoWarning.TabIndex = 17;
            this.btnTwoWarning.UseVisualStyleBackColor = true;
            this.btnTwoWarning.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Critical";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Warning";
            // 
            // numTwoCritical
            // 
            this.numTwoCritical.Location = new System.Drawing.Point(86, 146);
            this.numTwoCritical.Name = "numTwoCritical";
            this.numTwoCritical.Size = new System.Drawing.Size(44, 20);
            this.numTwoCritical.TabIndex = 14;
            this.numTwoCritical.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // numTwoWarning
            // 
            this.numTwoWarning.Location = new System.Drawing.Point(86, 91);
            this.numTwoWarning.Name = "numTwoWarning";
            this.numTwoWarning.Size = new System.Drawing.Size(44, 20);
            this.numTwoWarning.TabIndex = 13;
            this.numTwoWarning.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // chkTwoLeftAlign
            // 
            this.chkTwoLeftAlign.AutoSize = true;
            this.chkTwoLeftAlign.Location = new System.Drawing.Point(6, 42);
            this.chkTwoLeftAlign.Name = "chkTwoLeftAlign";
            this.chkTwoLeftAlign.Size = new System.Drawing.Size(81, 17);
            this.chkTwoLeftAlign.TabIndex = 12;
            this.chkTwoLeftAlign.Text = "Left-aligned";
            this.chkTwoLeftAlign.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cbBar1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.numOneTick);
            this.groupBox1.Controls.Add(this.btnOneNormal);
            this.groupBox1.Controls.Add(this.btnOneCritical);
            this.groupBox1.Controls.Add(this.btnOneWarning);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numOneCritical);
            this.groupBox1.Controls.Add(this.numOneWarning);
            this.groupBox1.Controls.Add(this.chkOneLeftAlign);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(136, 231);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bar 1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 203);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "Refresh (ms)";
            // 
            // cbBar1
            // 
            this.cbBar1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBar1.FormattingEnabled = true;
            this.cbBar1.Items.AddRange(new object[] {
            "RAM",
            "CPU",
            "Disk Usage"});
            this.cbBar1.Location = new System.Drawing.Point(6, 15);
            this.cbBar1.Name = "cbBar1";
            this.cbBar1.Size = new System.Drawing.Size(121, 21);
            this.cbBar1.TabIndex = 22;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Normal";
            // 
            // numOneTick
            // 
            this.numOneTick.Location = new System.Drawing.Point(75, 201);
            this.numOneTick.Maximum = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.numOneTick.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numOneTick.Name = "numOneTick";
            this.numOneTick.Size = new System.Drawing.Size(55, 20);
            this.numOneTick.TabIndex = 2;
            this.numOneTick.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // btnOneNormal
            // 
            this.btnOneNormal.Location = new System.Drawing.Point(87, 62);
            this.btnOneNormal.Name = "btnOneNormal";
            this.btnOneNormal.Size = new System.Drawing.Size(43, 23);
            this.btnOneNormal.TabIndex = 20;
            this.btnOneNormal.UseVisualStyleBackColor = false;
            this.btnOneNormal.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // btnOneCritical
            // 
            this.btnOneCritical.Location = new System.Drawing.Point(87, 172);
            this.btnOneCritical.Name = "btnOneCritical";
            this.btnOneCritical.Size = new System.Drawing.Size(43, 23);
            this.btnOneCritical.TabIndex = 16;
            this.btnOneCritical.UseVisualStyleBackColor = true;
            this.btnOneCritical.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // btnOneWarning
            // 
            this.btnOneWarning.Location = new System.Drawing.Point(87, 117);
            this.btnOneWarning.Name = "btnOneWarning";
            this.btnOneWarning.Size = new System.Drawing.Size(43, 23);
            this.btnOneWarning.TabIndex = 15;
            this.btnOneWarning.UseVisualStyleBackColor = true;
            this.btnOneWarning.Click += new System.EventHandler(this.btnColour_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Critical";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Warning";
            // 
            // numOneCritical
            // 
            this.numOneCritical.Location = new System.Drawing.Point(86, 146);
            this.numOneCritical.Name = "numOneCritical";
            this.numOneCritical.Size = new System.Drawing.Size(44, 20);
            this.numOneCritical.TabIndex = 12;
            this.numOneCritical.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            // 
            // numOneWarning
            // 
            this.numOneWarning.Location = new System.Drawing.Point(86, 91);
            this.numOneWarning.Name = "numOneWarning";
            this.numOneWarning.Size = new System.Drawing.Size(44, 20);
            this.numOneWarning.TabIndex = 11;
            this.numOneWarning.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // chkOneLeftAlign
            // 
            this.chkOneLeftAlign.AutoSize = true;
            this.chkOneLeftAlign.Location = new System.Drawing.Point(6, 42);
            this.chkOneLeftAlign.Name = "chkOneLeftAlign";
            this.chkOneLeftAlign.Size = new System.Drawing.Size(81, 17);
            this.chkOneLeftAlign.TabIndex = 10;
            this.chkOneLeftAlign.Text = "Left-aligned";
            this.chkOneLeftAlign.UseVisualStyleBackColor = true;
            // 
            // SettingsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 191);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SettingsEditor";
            this.Text = "Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsEditor_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            this.grpVisual.ResumeLayout(false);
            this.grpVisual.PerformLayout();
            this.tabBars.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTwoTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTwoCritical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTwoWarning)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOneTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOneCritical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOneWarning)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMain;
        private System.Windows.Forms.NumericUpDown numTwoTick;
        private System.Windows.Forms.NumericUpDown numOneTick;
        private System.Windows.Forms.GroupBox grpVisual;
        private System.Windows.Forms.RadioButton radSBH;
        private System.Windows.Forms.RadioButton radSBW;
        private System.Windows.Forms.CheckBox chkShowOptions;
        private System.Windows.Forms.Button btnDefaults;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.TabPage tabBars;
        private System.Windows.Forms.CheckBox chkOneLeftAlign;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkTwoLeftAlign;
        private System.Windows.Forms.NumericUpDown numOneCritical;
        private System.Windows.Forms.NumericUpDown numOneWarning;
        private System.Windows.Forms.NumericUpDown numTwoCritical;
        private System.Windows.Forms.NumericUpDown numTwoWarning;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnTwoCritical;
        private System.Windows.Forms.Button btnTwoWarning;
        private System.Windows.Forms.Button btnOneCritical;
        private System.Windows.Forms.Button btnOneWarning;
        private System.Windows.Forms.Button btnTwoNormal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnOneNormal;
        private System.Windows.Forms.Button btnDefaultColors;
        private System.Windows.Forms.CheckBox chkAutoUpdate;
        private System.Windows.Forms.CheckBox chkFadeColours;
        private System.Windows.Forms.ComboBox cbBar2;
        private System.Windows.Forms.ComboBox cbBar1;
        private System.Windows.Forms.Button btnSwap;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkHideIcon;
    }
}
