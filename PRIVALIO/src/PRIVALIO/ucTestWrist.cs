/*
 * Shows one wrist prompt image filling the control, chosen in _start from the operator's smock
 * flag and the preference's imageScanSet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DradaRa;
using PRIVALIO.Properties;

namespace PRIVALIO {
  public class ucTestWrist : UserControl {
    ccGlobal g;
    ccPrefSLPXi psx;

    IContainer components;
    PictureBox pWrist;

    public ucTestWrist(ref ccGlobal pG, ref ccPrefSLPXi pPSX) {
      InitializeComponent();
      g = pG;
      psx = pPSX;
    }
    /// <summary>
    /// Stores the new preference reference, sets the wrist image and always returns true.
    /// </summary>
    public bool _start(ref ccPrefSLPXi pPSX, ccUser pOp) {
      psx = pPSX;

      // With smock set the smock image is shown regardless of imageScanSet.
      if (pOp.smock) {
        pWrist.Image = Resources.smockPrompt;                                                       // source - https://www.iconfinder.com/icons/783406/ade_safety_style_protection_scrub_safety_wear_icon
      } else {
        // A value of "2" selects the IS1 image; any other value selects IS2.
        pWrist.Image = psx.imageScanSet == "2" ? Resources.IS1_WristPrompt : Resources.IS2_WristPrompt;
      }

      return true;
    }
    /// <summary>
    /// Attached to ParentChanged in InitializeComponent; the designer's starting image is the smock
    /// image until _start replaces it.
    /// </summary>
    void init(object sender, EventArgs e) {
      pWrist.Size = new System.Drawing.Size(278, 189);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      pWrist = new PictureBox();
      ((ISupportInitialize)pWrist).BeginInit();
      SuspendLayout();

      // pWrist
      pWrist.Dock = DockStyle.Fill;
      pWrist.Image = Resources.smockPrompt;
      pWrist.Location = new Point(0, 0);
      pWrist.Margin = new Padding(0);
      pWrist.Name = "pWrist";
      pWrist.Size = new Size(400, 430);
      pWrist.SizeMode = PictureBoxSizeMode.Zoom;
      pWrist.TabIndex = 1;
      pWrist.TabStop = false;

      // ucTestWrist
      AutoScaleMode = AutoScaleMode.None;
      BackColor = Color.Lavender;
      Controls.Add(pWrist);
      Font = new Font("Ubuntu Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      Margin = new Padding(0);
      Name = "ucTestWrist";
      Size = new Size(400, 430);
      ParentChanged += new EventHandler(init);
      ((ISupportInitialize)pWrist).EndInit();
      ResumeLayout(false);
    }
  }
}
