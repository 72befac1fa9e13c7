using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENROVO {
    partial class ucAdminTimeClock {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnlAutoTimeClockIN = new System.Windows.Forms.Panel();
            this.btnDBG = new System.Windows.Forms.Button();
            this.rbTCAutoClockInEveryPassedTest = new System.Windows.Forms.RadioButton();
            this.rbTCAutoClockInEveryTest = new System.Windows.Forms.RadioButton();
            this.rbTCAutoClockInNo = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlNCI = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbNCIHours = new System.Windows.Forms.ComboBox();
            this.cbxNCIEnable = new System.Windows.Forms.CheckBox();
            this.tlpNCI = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAutoTimeClockIN.SuspendLayout();
            this.pnlNCI.SuspendLayout();
            this.tlpNCI.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAutoTimeClockIN
            // 
            this.pnlAutoTimeClockIN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAutoTimeClockIN.BackColor = System.Drawing.Color.White;
            this.pnlAutoTimeClockIN.Controls.Add(this.btnDBG);
            this.pnlAutoTimeClockIN.Controls.Add(this.rbTCAutoClockInEveryPassedTest);
            this.pnlAutoTimeClockIN.Controls.Add(this.rbTCAutoClockInEveryTest);
            this.pnlAutoTimeClockIN.Controls.Add(this.rbTCAutoClockInNo);
            this.pnlAutoTimeClockIN.Controls.Add(this.label1);
            this.pnlAutoTimeClockIN.Location = new System.Drawing.Point(0, 0);
            this.pnlAutoTimeClockIN.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAutoTimeClockIN.Name = "pnlAutoTimeClockIN";
            this.pnlAutoTimeClockIN.Size = new System.Drawing.Size(544, 139);
            this.pnlAutoTimeClockIN.TabIndex = 0;
            // 
            // btnDBG
            // 
            this.btnDBG.Location = new System.Drawing.Point(289, 65);
            this.btnDBG.Name = "btnDBG";
            this.btnDBG.Size = new System.Drawing.Size(75, 23);
            this.btnDBG.TabIndex = 2;
            this.btnDBG.Text = "dbg";
            this.btnDBG.UseVisualStyleBackColor = true;
            this.btnDBG.Click += new System.EventHandler(this.btnDBG_Click);
            // 
            // rbTCAutoClockInEveryPassedTest
            // 
            this.rbTCAutoClockInEveryPassedTest.AutoSize = true;
            this.rbTCAutoClockInEveryPassedTest.Location = new System.Drawing.Point(15, 99);
            this.rbTCAutoClockInEveryPassedTest.Name = "rbTCAutoClockInEveryPassedTest";
            this.rbTCAutoClockInEveryPassedTest.Size = new System.Drawing.Size(216, 17);
            this.rbTCAutoClockInEveryPassedTest.TabIndex = 1;
            this.rbTCAutoClockInEveryPassedTest.TabStop = true;
            this.rbTCAutoClockInEveryPassedTest.Text = "Log Clock IN only after Passed ESD test";
            this.rbTCAutoClockInEveryPassedTest.UseVisualStyleBackColor = true;
            this.rbTCAutoClockInEveryPassedTest.Click += new System.EventHandler(this.save);
            // 
            // rbTCAutoClockInEveryTest
            // 
            this.rbTCAutoClockInEveryTest.AutoSize = true;
            this.rbTCAutoClockInEveryTest.Location = new System.Drawing.Point(15, 74);
            this.rbTCAutoClockInEveryTest.Name = "rbTCAutoClockInEveryTest";
            this.rbTCAutoClockInEveryTest.Size = new System.Drawing.Size(183, 17);
            this.rbTCAutoClockInEveryTest.TabIndex = 1;
            this.rbTCAutoClockInEveryTest.TabStop = true;
            this.rbTCAutoClockInEveryTest.Text = "Log Clock In after every ESD test";
            this.rbTCAutoClockInEveryTest.UseVisualStyleBackColor = true;
            this.rbTCAutoClockInEveryTest.Click += new System.EventHandler(this.save);
            // 
            // rbTCAutoClockInNo
            // 
            this.rbTCAutoClockInNo.AutoSize = true;
            this.rbTCAutoClockInNo.Location = new System.Drawing.Point(15, 48);
            this.rbTCAutoClockInNo.Name = "rbTCAutoClockInNo";
            this.rbTCAutoClockInNo.Size = new System.Drawing.Size(182, 17);
            this.rbTCAutoClockInNo.TabIndex = 1;
            this.rbTCAutoClockInNo.TabStop = true;
            this.rbTCAutoClockInNo.Text = "Do not automatically log Clock IN";
            this.rbTCAutoClockInNo.UseVisualStyleBackColor = true;
            this.rbTCAutoClockInNo.Click += new System.EventHandler(this.save);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(544, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "Auto Time Clock IN after ESD Test";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlNCI
            // 
            this.pnlNCI.BackColor = System.Drawing.Color.White;
            this.pnlNCI.Controls.Add(this.label5);
            this.pnlNCI.Controls.Add(this.label4);
            this.pnlNCI.Controls.Add(this.label3);
            this.pnlNCI.Controls.Add(this.cbNCIHours);
            this.pnlNCI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNCI.Location = new System.Drawing.Point(0, 36);
            this.pnlNCI.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNCI.Name = "pnlNCI";
            this.pnlNCI.Size = new System.Drawing.Size(544, 128);
            this.pnlNCI.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(333, 37);
            this.label5.TabIndex = 5;
            this.label5.Text = "This feature requires time clock (Clock In) transaction to be enabled in TEAM or " +
                "imported via Network Admin \"Data Sync\" controls.";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(333, 32);
            this.label4.TabIndex = 4;
            this.label4.Text = "When enabled, and the operator has not clocked in,\r\nthe words “Not Clocked In” ar" +
                "e shown in place of “Not Tested”\r\n";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Hours until clock In expires";
            // 
            // cbNCIHours
            // 
            this.cbNCIHours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNCIHours.FormattingEnabled = true;
            this.cbNCIHours.Location = new System.Drawing.Point(153, 9);
            this.cbNCIHours.Name = "cbNCIHours";
            this.cbNCIHours.Size = new System.Drawing.Size(54, 21);
            this.cbNCIHours.TabIndex = 2;
            this.cbNCIHours.SelectedIndexChanged += new System.EventHandler(this.save);
            // 
            // cbxNCIEnable
            // 
            this.cbxNCIEnable.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cbxNCIEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxNCIEnable.Location = new System.Drawing.Point(0, 0);
            this.cbxNCIEnable.Margin = new System.Windows.Forms.Padding(0);
            this.cbxNCIEnable.Name = "cbxNCIEnable";
            this.cbxNCIEnable.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cbxNCIEnable.Size = new System.Drawing.Size(544, 36);
            this.cbxNCIEnable.TabIndex = 1;
            this.cbxNCIEnable.Text = "Enable \"Not Clocked In\" status";
            this.cbxNCIEnable.UseVisualStyleBackColor = false;
            this.cbxNCIEnable.Click += new System.EventHandler(this.save);
            // 
            // tlpNCI
            // 
            this.tlpNCI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpNCI.ColumnCount = 1;
            this.tlpNCI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNCI.Controls.Add(this.cbxNCIEnable, 0, 0);
            this.tlpNCI.Controls.Add(this.pnlNCI, 0, 1);
            this.tlpNCI.Location = new System.Drawing.Point(0, 163);
            this.tlpNCI.Margin = new System.Windows.Forms.Padding(0);
            this.tlpNCI.Name = "tlpNCI";
            this.tlpNCI.RowCount = 2;
            this.tlpNCI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpNCI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNCI.Size = new System.Drawing.Size(544, 164);
            this.tlpNCI.TabIndex = 1;
            // 
            // ucAdminTimeClock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tlpNCI);
            this.Controls.Add(this.pnlAutoTimeClockIN);
            this.Name = "ucAdminTimeClock";
            this.Size = new System.Drawing.Size(544, 671);
            this.pnlAutoTimeClockIN.ResumeLayout(false);
            this.pnlAutoTimeClockIN.PerformLayout();
            this.pnlNCI.ResumeLayout(false);
            this.pnlNCI.PerformLayout();
            this.tlpNCI.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlAutoTimeClockIN;
        private System.Windows.Forms.RadioButton rbTCAutoClockInEveryPassedTest;
        private System.Windows.Forms.RadioButton rbTCAutoClockInEveryTest;
        private System.Windows.Forms.RadioButton rbTCAutoClockInNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlNCI;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbNCIHours;
        private System.Windows.Forms.CheckBox cbxNCIEnable;
        private System.Windows.Forms.TableLayoutPanel tlpNCI;
        private System.Windows.Forms.Button btnDBG;
    }
}
