using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PRIVALIO
{
    partial class dlgAdminLogin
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
            this.tbID = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.tbPIN = new System.Windows.Forms.Label();
            this.lIP = new System.Windows.Forms.Label();
            this.lVer = new System.Windows.Forms.Label();
            this.lPinStar = new System.Windows.Forms.Label();
            this.kp = new PRIVALIO.ucKeyPad2();
            this.SuspendLayout();
            // 
            // lMessage
            // 
            this.lMessage.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMessage.Location = new System.Drawing.Point(30, 126);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(396, 82);
            this.lMessage.TabIndex = 5;
            this.lMessage.Text = "Message\r\nLine 2";
            this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Black;
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.ForeColor = System.Drawing.Color.White;
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(800, 40);
            this.lTitle.TabIndex = 4;
            this.lTitle.Text = "Admin Login";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lTitle.Click += new System.EventHandler(this.lTitle_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pb
            // 
            this.pb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pb.Location = new System.Drawing.Point(0, 475);
            this.pb.Margin = new System.Windows.Forms.Padding(0);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(800, 5);
            this.pb.TabIndex = 7;
            // 
            // tbID
            // 
            this.tbID.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tbID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbID.Location = new System.Drawing.Point(110, 277);
            this.tbID.Name = "tbID";
            this.tbID.Size = new System.Drawing.Size(241, 39);
            this.tbID.TabIndex = 8;
            this.tbID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Ubuntu Mono", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::PRIVALIO.Properties.Resources.btnAdminMenu;
            this.btnCancel.Location = new System.Drawing.Point(81, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(298, 63);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tbPIN
            // 
            this.tbPIN.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tbPIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPIN.Location = new System.Drawing.Point(110, 406);
            this.tbPIN.Name = "tbPIN";
            this.tbPIN.Size = new System.Drawing.Size(241, 39);
            this.tbPIN.TabIndex = 9;
            this.tbPIN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbPIN.Visible = false;
            // 
            // lIP
            // 
            this.lIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lIP.AutoSize = true;
            this.lIP.BackColor = System.Drawing.Color.Black;
            this.lIP.Font = new System.Drawing.Font("Ubuntu Mono", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIP.ForeColor = System.Drawing.Color.White;
            this.lIP.Location = new System.Drawing.Point(14, 9);
            this.lIP.Name = "lIP";
            this.lIP.Size = new System.Drawing.Size(154, 24);
            this.lIP.TabIndex = 11;
            this.lIP.Text = "IP = 0.0.0.0";
            // 
            // lVer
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
            // lPinStar
            // 
            this.lPinStar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lPinStar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lPinStar.Location = new System.Drawing.Point(110, 223);
            this.lPinStar.Name = "lPinStar";
            this.lPinStar.Size = new System.Drawing.Size(241, 39);
            this.lPinStar.TabIndex = 9;
            this.lPinStar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kp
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
            // dlgAdminLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.tbID);
            this.Controls.Add(this.lVer);
            this.Controls.Add(this.lIP);
            this.Controls.Add(this.lPinStar);
            this.Controls.Add(this.tbPIN);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.lMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.kp);
            this.Font = new System.Drawing.Font("Ubuntu Mono", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.Name = "dlgAdminLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "dlgAdminLogin";
            this.Shown += new System.EventHandler(this.dlgAdminLogin_Shown);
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
        private System.Windows.Forms.Label tbID;
        private System.Windows.Forms.Label tbPIN;
        private System.Windows.Forms.Label lIP;
        private System.Windows.Forms.Label lVer;
        private System.Windows.Forms.Label lPinStar;
    }
}
