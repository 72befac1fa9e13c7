/*
 * Shows a wrist prompt above a foot prompt in a one-column table. _start chooses both images from
 * the preference's imageScanSet, putting a smock image in the wrist slot when the operator has
 * smock set. On each parent change both picture boxes get fixed sizes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DradaRa;
using PRIVALIO.Properties;

namespace PRIVALIO {
  public class ucTestFootWrist : UserControl {
    ccGlobal g;
    ccPrefSLPXi psx;

    IContainer components;
    TableLayoutPanel tlp;
    PictureBox pFoot;
    PictureBox pWrist;

    public ucTestFootWrist(ref ccGlobal pG, ref ccPrefSLPXi pPSX) {
      InitializeComponent();
      g = pG;
      psx = pPSX;
    }
    /// <summary>
    /// Always returns true; pTT is not read here.
    /// </summary>
    public bool _start(ref ccPrefSLPXi pPSX, f.testTypes pTT, ccUser pOp) {
      psx = pPSX;

      // An operator flagged with smock sees the smock image instead of a wrist image.
      if (pOp.smock) {
        pWrist.Image = Resources.smockPrompt;                                                       // source - https://www.iconfinder.com/icons/783406/ade_safety_style_protection_scrub_safety_wear_icon
      } else {
        // A value of "2" selects the IS1 image; any other value selects IS2.
        pWrist.Image = psx.imageScanSet == "2" ? Resources.IS1_WristPrompt : Resources.IS2_WristPrompt;
      }

      // Same mapping as the wrist image, applied whether or not the operator has smock set.
      pFoot.Image = psx.imageScanSet == "2" ? Resources.IS1_FootPrompt : Resources.IS2_FootPrompt;
      return true;
    }
    /// <summary>
    /// Runs on each ParentChanged, wired in InitializeComponent.
    /// </summary>
    void init(object sender, EventArgs e) {
      pWrist.Size = new System.Drawing.Size(278, 189);
      pFoot.Size = new System.Drawing.Size(246, 188);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Five table rows: 10px gap, wrist at 50%, 10px gap, foot at 50%, 5px bottom; for 430px height
    /// the two image rows get (430 - 25) / 2 = 202.5px each.
    /// </summary>
    private void InitializeComponent() {
      tlp = new TableLayoutPanel();
      pFoot = new PictureBox();
      pWrist = new PictureBox();
      tlp.SuspendLayout();
      ((ISupportInitialize)pFoot).BeginInit();
      ((ISupportInitialize)pWrist).BeginInit();
      SuspendLayout();

      // tlp
      tlp.BackColor = Color.Lavender;
      tlp.ColumnCount = 1;
      tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tlp.Controls.Add(pFoot, 0, 3);
      tlp.Controls.Add(pWrist, 0, 1);
      tlp.Dock = DockStyle.Fill;
      tlp.Location = new Point(0, 0);
      tlp.Margin = new Padding(0);
      tlp.Name = "tlp";
      tlp.RowCount = 5;
      tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
      tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
      tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
      tlp.Size = new Size(400, 430);
      tlp.TabIndex = 4;

      // pFoot
      pFoot.BackColor = Color.Lavender;
      pFoot.Dock = DockStyle.Fill;
      pFoot.Image = Resources.IS1_FootPrompt;
      pFoot.Location = new Point(0, 222);
      pFoot.Margin = new Padding(0);
      pFoot.Name = "pFoot";
      pFoot.Size = new Size(400, 202);
      pFoot.SizeMode = PictureBoxSizeMode.Zoom;
      pFoot.TabIndex = 0;
      pFoot.TabStop = false;

      // pWrist
      pWrist.Dock = DockStyle.Fill;
      pWrist.Image = Resources.IS1_WristPrompt;
      pWrist.Location = new Point(0, 10);
      pWrist.Margin = new Padding(0);
      pWrist.Name = "pWrist";
      pWrist.Size = new Size(400, 202);
      pWrist.SizeMode = PictureBoxSizeMode.Zoom;
      pWrist.TabIndex = 1;
      pWrist.TabStop = false;

      // ucTestFootWrist
      AutoScaleMode = AutoScaleMode.None;
      BackColor = Color.Lavender;
      Controls.Add(tlp);
      Margin = new Padding(0);
      Name = "ucTestFootWrist";
      Size = new Size(400, 430);
      ParentChanged += new EventHandler(init);
      tlp.ResumeLayout(false);
      ((ISupportInitialize)pFoot).EndInit();
      ((ISupportInitialize)pWrist).EndInit();
      ResumeLayout(false);
    }
  }
}
