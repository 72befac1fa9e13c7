using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PRIVALIO
{
    partial class dlgAdminPINChange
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
            this.components = new System.ComponentModel.Container();
            this.lMessage = new System.Windows.Forms.Label();
            this.lTitle = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pb = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Label();
            this.lVer = new System.Windows.Forms.Label();
            this.lPIN1Star = new System.Windows.Forms.Label();
            this.kp = new PRIVALIO.ucKeyPad2();
            this.lPIN2Star = new System.Windows.Forms.Label();
            this.lPINCurrentStar = new System.Windows.Forms.Label();
            this.lPIN1 = new System.Windows.Forms.Label();
            this.lPIN2 = new System.Windows.Forms.Label();
            this.lPINCurrent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //lMessage
            //
            this.lMessage.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMessage.Location = new System.Drawing.Point(30, 100);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(396, 107);
            this.lMessage.TabIndex = 5;
            this.lMessage.Text = "Enter Current PIN";
            this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lTitle
            //
            this.lTitle.BackColor = System.Drawing.Color.Black;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(800, 40);
            this.lTitle.TabIndex = 4;
            this.lTitle.Text = "PIN Change";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //timer1
            //
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            //pb
            //
            this.pb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pb.Location = new System.Drawing.Point(0, 475);
            this.pb.Margin = new System.Windows.Forms.Padding(0);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(800, 5);
            this.pb.TabIndex = 7;
            //
            //btnCancel
            //
            this.btnCancel.Font = new System.Drawing.Font("Ubuntu Mono", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::PRIVALIO.Properties.Resources.btnAdminMenu;
            this.btnCancel.Location = new System.Drawing.Point(82, 354);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(298, 63);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            //lVer
            //
            this.lVer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lVer.BackColor = System.Drawing.Color.Black;
            this.lVer.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lVer.ForeColor = System.Drawing.Color.White;
            this.lVer.Location = new System.Drawing.Point(611, 9);
            this.lVer.Name = "lVer";
            this.lVer.Size = new System.Drawing.Size(177, 24);
            this.lVer.TabIndex = 12;
            this.lVer.Text = "V 00.00.00";
            this.lVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lPIN1Star
            //
            this.lPIN1Star.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lPIN1Star.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lPIN1Star.Location = new System.Drawing.Point(110, 223);
            this.lPIN1Star.Name = "lPIN1Star";
            this.lPIN1Star.Size = new System.Drawing.Size(241, 39);
            this.lPIN1Star.TabIndex = 9;
            this.lPIN1Star.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //kp
            //
            this.kp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.kp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.kp.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kp.ForeColor = System.Drawing.Color.Black;
            this.kp.Location = new System.Drawing.Point(429, 57);
            this.kp.Margin = new System.Windows.Forms.Padding(0);
            this.kp.Name = "kp";
            this.kp.Size = new System.Drawing.Size(301, 399);
            this.kp.TabIndex = 4;
            //
            //lPIN2Star
            //
            this.lPIN2Star.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lPIN2Star.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lPIN2Star.Location = new System.Drawing.Point(110, 262);
            this.lPIN2Star.Name = "lPIN2Star";
            this.lPIN2Star.Size = new System.Drawing.Size(241, 39);
            this.lPIN2Star.TabIndex = 9;
            this.lPIN2Star.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lPINCurrentStar
            //
            this.lPINCurrentStar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lPINCurrentStar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lPINCurrentStar.Location = new System.Drawing.Point(110, 301);
            this.lPINCurrentStar.Name = "lPINCurrentStar";
            this.lPINCurrentStar.Size = new System.Drawing.Size(241, 39);
            this.lPINCurrentStar.TabIndex = 9;
            this.lPINCurrentStar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lPIN1
            //
            this.lPIN1.AutoSize = true;
            this.lPIN1.Font = new System.Drawing.Font("Ubuntu Mono", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPIN1.Location = new System.Drawing.Point(30, 231);
            this.lPIN1.Name = "lPIN1";
            this.lPIN1.Size = new System.Drawing.Size(60, 22);
            this.lPIN1.TabIndex = 13;
            this.lPIN1.Text = "lPIN1";
            //
            //lPIN2
            //
            this.lPIN2.AutoSize = true;
            this.lPIN2.Font = new System.Drawing.Font("Ubuntu Mono", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPIN2.Location = new System.Drawing.Point(30, 270);
            this.lPIN2.Name = "lPIN2";
            this.lPIN2.Size = new System.Drawing.Size(60, 22);
            this.lPIN2.TabIndex = 13;
            this.lPIN2.Text = "lPIN2";
            //
            //lPINCurrent
            //
            this.lPINCurrent.AutoSize = true;
            this.lPINCurrent.Font = new System.Drawing.Font("Ubuntu Mono", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPINCurrent.Location = new System.Drawing.Point(12, 309);
            this.lPINCurrent.Name = "lPINCurrent";
            this.lPINCurrent.Size = new System.Drawing.Size(120, 22);
            this.lPINCurrent.TabIndex = 13;
            this.lPINCurrent.Text = "lPINCurrent";
            //
            //dlgAdminPINChange
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.lPINCurrent);
            this.Controls.Add(this.lPIN2);
            this.Controls.Add(this.lPIN1);
            this.Controls.Add(this.lVer);
            this.Controls.Add(this.lPINCurrentStar);
            this.Controls.Add(this.lPIN2Star);
            this.Controls.Add(this.lPIN1Star);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.lMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.kp);
            this.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.Name = "dlgAdminPINChange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "dlgAdminPINChange";
            this.Shown += new System.EventHandler(this.dlgAdminPINChange_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ucKeyPad2 kp;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.Label lMessage;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.Label lVer;
        private System.Windows.Forms.Label lPIN1Star;
        private System.Windows.Forms.Label lPIN2Star;
        private System.Windows.Forms.Label lPINCurrentStar;
        private System.Windows.Forms.Label lPIN1;
        private System.Windows.Forms.Label lPIN2;
        private System.Windows.Forms.Label lPINCurrent;
    }
}
