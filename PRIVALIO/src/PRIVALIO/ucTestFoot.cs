/*
 * Shows one foot prompt image filling the control, chosen in _start from the preference's
 * imageScanSet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DradaRa;
using PRIVALIO.Properties;

namespace PRIVALIO {
  public class ucTestFoot : UserControl {
    ccGlobal g;
    ccPrefSLPXi psx;

    IContainer components;
    PictureBox pFoot;

    public ucTestFoot(ref ccGlobal pG, ref ccPrefSLPXi pPSX) {
      InitializeComponent();
      g = pG;
      psx = pPSX;
    }
    /// <summary>
    /// Stores the new preference reference and always returns true.
    /// </summary>
    public bool _start(ref ccPrefSLPXi pPSX) {
      psx = pPSX;

      // A value of "2" selects the IS1 image; any other value, including null, selects IS2.
      pFoot.Image = psx.imageScanSet == "2" ? Resources.IS1_FootPrompt : Resources.IS2_FootPrompt;
      return true;
    }
    /// <summary>
    /// Attached to ParentChanged in InitializeComponent, so it runs each time the control is placed
    /// into or removed from a parent.
    /// </summary>
    void init(object sender, EventArgs e) {
      pFoot.Size = new System.Drawing.Size(246, 188);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      pFoot = new PictureBox();
      ((ISupportInitialize)pFoot).BeginInit();
      SuspendLayout();

      // pFoot
      pFoot.BackColor = Color.Lavender;
      pFoot.Dock = DockStyle.Fill;
      pFoot.Image = Resources.IS1_FootPrompt;
      pFoot.Location = new Point(0, 0);
      pFoot.Margin = new Padding(0);
      pFoot.Name = "pFoot";
      pFoot.Size = new Size(400, 430);
      pFoot.SizeMode = PictureBoxSizeMode.Zoom;
      pFoot.TabIndex = 0;
      pFoot.TabStop = false;

      // ucTestFoot
      AutoScaleMode = AutoScaleMode.None;
      BackColor = Color.Lavender;
      Controls.Add(pFoot);
      Margin = new Padding(0);
      Name = "ucTestFoot";
      Size = new Size(400, 430);
      ParentChanged += new EventHandler(init);
      ((ISupportInitialize)pFoot).EndInit();
      ResumeLayout(false);
    }
  }
}
