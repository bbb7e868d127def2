namespace TabControl
{
    partial class N588HJ
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageEqution;
        private System.Windows.Forms.TabPage tabPageMain;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.CheckedListBox checkedListBoxModule;
        private System.Windows.Forms.TextBox textBoxOutput;
        private System.Windows.Forms.CheckedListBox checkedListBoxCommon;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxModuleAll;
        private System.Windows.Forms.TabPage tabPageReadme;
        private System.Windows.Forms.TextBox textBoxReadme;
        private System.Windows.Forms.TabPage tabPageWaitKey;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.CheckBox checkBoxFrame;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.checkBoxFrame = new System.Windows.Forms.CheckBox();
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.checkBoxModuleAll = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkedListBoxCommon = new System.Windows.Forms.CheckedListBox();
            this.textBoxOutput = new System.Windows.Forms.TextBox();
            this.checkedListBoxModule = new System.Windows.Forms.CheckedListBox();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.tabPageWaitKey = new System.Windows.Forms.TabPage();
            this.tabPageEqution = new System.Windows.Forms.TabPage();
            this.tabPageReadme = new System.Windows.Forms.TabPage();
            this.textBoxReadme = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.tabPageReadme.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageMain);
            this.tabControl.Controls.Add(this.tabPageWaitKey);
            this.tabControl.Controls.Add(this.tabPageEqution);
            this.tabControl.Controls.Add(this.tabPageReadme);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(772, 412);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageMain
            // 
            this.tabPageMain.Controls.Add(this.label3);
            this.tabPageMain.Controls.Add(this.checkBoxFrame);
            this.tabPageMain.Controls.Add(this.buttonDel);
            this.tabPageMain.Controls.Add(this.buttonAdd);
            this.tabPageMain.Controls.Add(this.checkBoxModuleAll);
            this.tabPageMain.Controls.Add(this.label2);
            this.tabPageMain.Controls.Add(this.label1);
            this.tabPageMain.Controls.Add(this.checkedListBoxCommon);
            this.tabPageMain.Controls.Add(this.textBoxOutput);
            this.tabPageMain.Controls.Add(this.checkedListBoxModule);
            this.tabPageMain.Controls.Add(this.buttonCopy);
            this.tabPageMain.Location = new System.Drawing.Point(4, 22);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(764, 386);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "Main";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // checkBoxFrame
            // 
            this.checkBoxFrame.AutoSize = true;
            this.checkBoxFrame.Location = new System.Drawing.Point(318, 87);
            this.checkBoxFrame.Name = "checkBoxFrame";
            this.checkBoxFrame.Size = new System.Drawing.Size(90, 16);
            this.checkBoxFrame.TabIndex = 22;
            this.checkBoxFrame.Text = "FrameSelect";
            this.checkBoxFrame.UseVisualStyleBackColor = true;
            this.checkBoxFrame.CheckedChanged += new System.EventHandler(this.checkBoxFrame_CheckedChanged);
            // 
            // buttonDel
            // 
            this.buttonDel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonDel.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.buttonDel.Location = new System.Drawing.Point(686, 10);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(69, 40);
            this.buttonDel.TabIndex = 21;
            this.buttonDel.Text = "Delete";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonAdd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonAdd.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.buttonAdd.Location = new System.Drawing.Point(625, 10);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(55, 40);
            this.buttonAdd.TabIndex = 20;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // checkBoxModuleAll
            // 
            this.checkBoxModuleAll.AutoSize = true;
            this.checkBoxModuleAll.Location = new System.Drawing.Point(429, 87);
            this.checkBoxModuleAll.Name = "checkBoxModuleAll";
            this.checkBoxModuleAll.Size = new System.Drawing.Size(42, 16);
            this.checkBoxModuleAll.TabIndex = 19;
            this.checkBoxModuleAll.Text = "All";
            this.checkBoxModuleAll.UseVisualStyleBackColor = true;
            this.checkBoxModuleAll.CheckedChanged += new System.EventHandler(this.checkBoxModuleAll_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Lime;
            this.label2.Location = new System.Drawing.Point(6, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "Module:<128 items\r\n";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(7, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "Other:<12 items";
            // 
            // checkedListBoxCommon
            // 
            this.checkedListBoxCommon.CheckOnClick = true;
            this.checkedListBoxCommon.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedListBoxCommon.FormattingEnabled = true;
            this.checkedListBoxCommon.Items.AddRange(new object[] {
            "BK1_ENABLE"});
            this.checkedListBoxCommon.Location = new System.Drawing.Point(7, 33);
            this.checkedListBoxCommon.MultiColumn = true;
            this.checkedListBoxCommon.Name = "checkedListBoxCommon";
            this.checkedListBoxCommon.Size = new System.Drawing.Size(502, 40);
            this.checkedListBoxCommon.TabIndex = 14;
            // 
            // textBoxOutput
            // 
            this.textBoxOutput.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxOutput.Location = new System.Drawing.Point(551, 56);
            this.textBoxOutput.Multiline = true;
            this.textBoxOutput.Name = "textBoxOutput";
            this.textBoxOutput.ReadOnly = true;
            this.textBoxOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxOutput.Size = new System.Drawing.Size(191, 288);
            this.textBoxOutput.TabIndex = 13;
            // 
            // checkedListBoxModule
            // 
            this.checkedListBoxModule.CheckOnClick = true;
            this.checkedListBoxModule.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedListBoxModule.FormattingEnabled = true;
            this.checkedListBoxModule.Items.AddRange(new object[] {
            "COMMON",
            "WAITKEY",
            "USER",
            "PROJ",
            "AUTOSLEEP",
            "PWOFF",
            "MAIN0",
            "MODE0"});
            this.checkedListBoxModule.Location = new System.Drawing.Point(7, 106);
            this.checkedListBoxModule.MultiColumn = true;
            this.checkedListBoxModule.Name = "checkedListBoxModule";
            this.checkedListBoxModule.Size = new System.Drawing.Size(503, 238);
            this.checkedListBoxModule.TabIndex = 12;
            this.checkedListBoxModule.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxModule_SelectedIndexChanged);
            // 
            // buttonCopy
            // 
            this.buttonCopy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCopy.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCopy.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.buttonCopy.Location = new System.Drawing.Point(515, 10);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(77, 40);
            this.buttonCopy.TabIndex = 8;
            this.buttonCopy.Text = "Start";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // tabPageWaitKey
            // 
            this.tabPageWaitKey.Location = new System.Drawing.Point(4, 22);
            this.tabPageWaitKey.Name = "tabPageWaitKey";
            this.tabPageWaitKey.Size = new System.Drawing.Size(764, 386);
            this.tabPageWaitKey.TabIndex = 3;
            this.tabPageWaitKey.Text = "WaitKey";
            this.tabPageWaitKey.UseVisualStyleBackColor = true;
            // 
            // tabPageEqution
            // 
            this.tabPageEqution.Location = new System.Drawing.Point(4, 22);
            this.tabPageEqution.Name = "tabPageEqution";
            this.tabPageEqution.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEqution.Size = new System.Drawing.Size(764, 386);
            this.tabPageEqution.TabIndex = 1;
            this.tabPageEqution.Text = "Equtions";
            this.tabPageEqution.UseVisualStyleBackColor = true;
            // 
            // tabPageReadme
            // 
            this.tabPageReadme.Controls.Add(this.textBoxReadme);
            this.tabPageReadme.Location = new System.Drawing.Point(4, 22);
            this.tabPageReadme.Name = "tabPageReadme";
            this.tabPageReadme.Size = new System.Drawing.Size(764, 386);
            this.tabPageReadme.TabIndex = 2;
            this.tabPageReadme.Text = "Readme";
            this.tabPageReadme.UseVisualStyleBackColor = true;
            // 
            // textBoxReadme
            // 
            this.textBoxReadme.Location = new System.Drawing.Point(21, 27);
            this.textBoxReadme.Multiline = true;
            this.textBoxReadme.Name = "textBoxReadme";
            this.textBoxReadme.ReadOnly = true;
            this.textBoxReadme.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxReadme.Size = new System.Drawing.Size(661, 236);
            this.textBoxReadme.TabIndex = 0;
            this.textBoxReadme.Text = "1.0,original version.\r\n1.1,if Main_Copy.asm exist,not edit Main.asm\r\n1.4.0.1 used .NET Framework 4.0 Client Profile.\r\n1.5.0.2 added ADD,DEL key.\r\n1.6.1.x Added Hardward ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Lime;
            this.label3.Location = new System.Drawing.Point(10, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(269, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "8 items in front can't be deleted for Start.";
            // 
            // N588HJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 419);
            this.Controls.Add(this.tabControl);
            this.MinimumSize = new System.Drawing.Size(799, 458);
            this.Name = "N588HJ";
            this.Text = "CS_N588HJ";
            this.Load += new System.EventHandler(this.N588HJ_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tabPageMain.PerformLayout();
            this.tabPageReadme.ResumeLayout(false);
            this.tabPageReadme.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
