namespace WindowsFormsApplication2
{
    partial class SetDefaultSwitches
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button resetDefaultButton;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ToolTip tipButton;
        private System.Windows.Forms.ToolTip tipGroup;
        private System.Windows.Forms.ToolTip tipRadio;
        private System.Windows.Forms.ToolTip toolTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton optAda05;
        private System.Windows.Forms.RadioButton optAda95;
        private System.Windows.Forms.RadioButton optAda83;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox projectSwitchesTextbox;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox gnatlsCallTextbox;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox gnatbindCallTextbox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox gnatmakeCallTextbox;
        private System.Windows.Forms.TextBox gnatDriverSwitchesBox;
        private System.Windows.Forms.GroupBox groupBox8;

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
            this.components                     = new System.ComponentModel.Container();
            this.resetDefaultButton             = new System.Windows.Forms.Button();
            this.setButton                      = new System.Windows.Forms.Button();
            this.cancelButton                   = new System.Windows.Forms.Button();
            this.tipButton                      = new System.Windows.Forms.ToolTip(this.components);
            this.tipGroup                       = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox2                      = new System.Windows.Forms.GroupBox();
            this.optAda05                       = new System.Windows.Forms.RadioButton();
            this.optAda95                       = new System.Windows.Forms.RadioButton();
            this.optAda83                       = new System.Windows.Forms.RadioButton();
            this.groupBox11                     = new System.Windows.Forms.GroupBox();
            this.projectSwitchesTextbox         = new System.Windows.Forms.TextBox();
            this.groupBox10                     = new System.Windows.Forms.GroupBox();
            this.gnatlsCallTextbox              = new System.Windows.Forms.TextBox();
            this.groupBox7                      = new System.Windows.Forms.GroupBox();
            this.gnatbindCallTextbox            = new System.Windows.Forms.TextBox();
            this.groupBox4                      = new System.Windows.Forms.GroupBox();
            this.gnatmakeCallTextbox            = new System.Windows.Forms.TextBox();
            this.groupBox8                      = new System.Windows.Forms.GroupBox();
            this.gnatDriverSwitchesBox          = new System.Windows.Forms.TextBox();
            this.tipRadio                       = new System.Windows.Forms.ToolTip(this.components);
            this.toolTextBox                    = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox9                      = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // resetDefaultButton
            // 
            this.resetDefaultButton.Location = new System.Drawing.Point(192, 399);
            this.resetDefaultButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.resetDefaultButton.Name = "resetDefaultButton";
            this.resetDefaultButton.Size = new System.Drawing.Size(100, 23);
            this.resetDefaultButton.TabIndex = 3;
            this.resetDefaultButton.Text = "Get Defaults";
            this.tipButton.SetToolTip(this.resetDefaultButton, "Obtain original settings.");
            this.resetDefaultButton.UseVisualStyleBackColor = true;
            this.resetDefaultButton.Click += new System.EventHandler(this.resetDefaultButton_Click);
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(34, 399);
            this.setButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(100, 23);
            this.setButton.TabIndex = 1;
            this.setButton.Text = "Set";
            this.tipButton.SetToolTip(this.setButton, "Confirm new settings.");
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(354, 399);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.tipButton.SetToolTip(this.cancelButton, "Ignore new settings.");
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // tipButton
            // 
            this.tipButton.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tipButton.ToolTipTitle = "Button Information";
            // 
            // tipGroup
            // 
            this.tipGroup.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tipGroup.ToolTipTitle = "Group Information";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.optAda05);
            this.groupBox2.Controls.Add(this.optAda95);
            this.groupBox2.Controls.Add(this.optAda83);
            this.groupBox2.Location = new System.Drawing.Point(17, 12);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Size = new System.Drawing.Size(117, 96);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ada Version";
            this.tipGroup.SetToolTip(this.groupBox2, "Choose Ada Standard of the selected file.");
            // 
            // optAda05
            // 
            this.optAda05.AutoSize = true;
            this.optAda05.Checked = true;
            this.optAda05.Location = new System.Drawing.Point(7, 67);
            this.optAda05.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.optAda05.Name = "optAda05";
            this.optAda05.Size = new System.Drawing.Size(76, 18);
            this.optAda05.TabIndex = 26;
            this.optAda05.TabStop = true;
            this.optAda05.Text = "Ada 05";
            this.tipRadio.SetToolTip(this.optAda05, "Ada 2005 standard.");
            this.optAda05.UseVisualStyleBackColor = true;
            // 
            // optAda95
            // 
            this.optAda95.AutoSize = true;
            this.optAda95.Location = new System.Drawing.Point(7, 43);
            this.optAda95.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.optAda95.Name = "optAda95";
            this.optAda95.Size = new System.Drawing.Size(76, 18);
            this.optAda95.TabIndex = 14;
            this.optAda95.Text = "Ada 95";
            this.tipRadio.SetToolTip(this.optAda95, "Ada 95 standard.");
            this.optAda95.UseVisualStyleBackColor = true;
            // 
            // optAda83
            // 
            this.optAda83.AutoSize = true;
            this.optAda83.Location = new System.Drawing.Point(7, 19);
            this.optAda83.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.optAda83.Name = "optAda83";
            this.optAda83.Size = new System.Drawing.Size(76, 18);
            this.optAda83.TabIndex = 11;
            this.optAda83.Text = "Ada 83";
            this.tipRadio.SetToolTip(this.optAda83, "Ada 83 standard.");
            this.optAda83.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.projectSwitchesTextbox);
            this.groupBox11.Location = new System.Drawing.Point(8, 20);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(295, 38);
            this.groupBox11.TabIndex = 21;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Project switches";
            this.tipGroup.SetToolTip(this.groupBox11, "If a GNAT project is used, speciy \'-Pproject\' and additional project swiches such" +
        " as -X");
            // 
            // projectSwitchesTextbox
            // 
            this.projectSwitchesTextbox.Location = new System.Drawing.Point(7, 17);
            this.projectSwitchesTextbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.projectSwitchesTextbox.Name = "projectSwitchesTextbox";
            this.projectSwitchesTextbox.Size = new System.Drawing.Size(260, 20);
            this.projectSwitchesTextbox.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.gnatlsCallTextbox);
            this.groupBox10.Location = new System.Drawing.Point(8, 152);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(295, 38);
            this.groupBox10.TabIndex = 20;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Additional gnat ls switches";
            this.tipGroup.SetToolTip(this.groupBox10, "Additional switches for gnat ls. Unless problems occur, this textbox should be l" +
        "eft blank.");
            // 
            // gnatlsCallTextbox
            // 
            this.gnatlsCallTextbox.Location = new System.Drawing.Point(7, 17);
            this.gnatlsCallTextbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gnatlsCallTextbox.Name = "gnatlsCallTextbox";
            this.gnatlsCallTextbox.Size = new System.Drawing.Size(260, 20);
            this.gnatlsCallTextbox.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.gnatbindCallTextbox);
            this.groupBox7.Location = new System.Drawing.Point(8, 108);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(295, 38);
            this.groupBox7.TabIndex = 19;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Additional gnat bind switches";
            this.tipGroup.SetToolTip(this.groupBox7, "Additional switches for gnat bind. Unless problems occur, this textbox should be" +
        " left blank.");
            // 
            // gnatbindCallTextbox
            // 
            this.gnatbindCallTextbox.Location = new System.Drawing.Point(7, 17);
            this.gnatbindCallTextbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gnatbindCallTextbox.Name = "gnatbindCallTextbox";
            this.gnatbindCallTextbox.Size = new System.Drawing.Size(260, 20);
            this.gnatbindCallTextbox.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.gnatmakeCallTextbox);
            this.groupBox4.Location = new System.Drawing.Point(8, 64);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(295, 38);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Additional gnat make switches";
            this.tipGroup.SetToolTip(this.groupBox4, "Additional switches for gnat make. Unless problems occur, this textbox should be" +
        " left blank.");
            // 
            // gnatmakeCallTextbox
            // 
            this.gnatmakeCallTextbox.Location = new System.Drawing.Point(7, 17);
            this.gnatmakeCallTextbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gnatmakeCallTextbox.Name = "gnatmakeCallTextbox";
            this.gnatmakeCallTextbox.Size = new System.Drawing.Size(260, 20);
            this.gnatmakeCallTextbox.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.gnatDriverSwitchesBox);
            this.groupBox8.Location = new System.Drawing.Point(354, 134);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(195, 64);
            this.groupBox8.TabIndex = 29;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Additional gnatmake test driver switches.";
            this.tipGroup.SetToolTip(this.groupBox8, "Switches to pass to gnatmake for the automatically generated test driver");
            // 
            // gnatDriverSwitchesBox
            // 
            this.gnatDriverSwitchesBox.Location = new System.Drawing.Point(7, 31);
            this.gnatDriverSwitchesBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gnatDriverSwitchesBox.Name = "gnatDriverSwitchesBox";
            this.gnatDriverSwitchesBox.Size = new System.Drawing.Size(181, 20);
            this.gnatDriverSwitchesBox.TabIndex = 0;
            // 
            // tipRadio
            // 
            this.tipRadio.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.tipRadio.ToolTipTitle = "Alternatives Information";
            // 
            // toolTextBox
            // 
            this.toolTextBox.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTextBox.ToolTipTitle = "Text Information.";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox11);
            this.groupBox9.Controls.Add(this.groupBox10);
            this.groupBox9.Controls.Add(this.groupBox7);
            this.groupBox9.Controls.Add(this.groupBox4);
            this.groupBox9.Location = new System.Drawing.Point(17, 114);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(322, 205);
            this.groupBox9.TabIndex = 28;
            this.groupBox9.TabStop = false;
            // 
            // SetDefaultSwitches
            // 
            this.AcceptButton = this.setButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(593, 434);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.resetDefaultButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.setButton);
            this.Font = new System.Drawing.Font("Lucida Console", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "SetDefaultSwitches";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Default Compiler Switches";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
