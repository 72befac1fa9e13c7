/*
 * Pairs a right-docked vertical scroll bar with an ucAdmin control, and each scroll event moves
 * that control upward.
 */
namespace FENROVO {
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  public class ucScrollDebug : UserControl {
    private VScrollBar vsb;
    private ucAdmin ucAdmin1;
    private IContainer components = null;

    public ucScrollDebug() {
      InitializeComponent();
      vsb.Maximum = 20;
    }

    private void vsb_Scroll(object sender, ScrollEventArgs e) {
      // The shift ignores the event's direction and value, so each Scroll event moves ucAdmin1 10
      // pixels higher.
      ucAdmin1.Location = new Point(ucAdmin1.Location.X, ucAdmin1.Location.Y - 10);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      vsb = new VScrollBar();
      ucAdmin1 = new ucAdmin();
      SuspendLayout();
      //
      // vsb
      //
      vsb.Dock = DockStyle.Right;
      vsb.Location = new Point(383, 0);
      vsb.Name = "vsb";
      vsb.Size = new Size(19, 534);
      vsb.TabIndex = 0;
      vsb.Scroll += new ScrollEventHandler(vsb_Scroll);
      //
      // ucAdmin1
      //
      ucAdmin1._smartLogRefresh = null;
      ucAdmin1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
      ucAdmin1.BackColor = Color.WhiteSmoke;
      ucAdmin1.Location = new Point(0, 0);
      ucAdmin1.Margin = new Padding(0);
      ucAdmin1.Name = "ucAdmin1";
      ucAdmin1.Size = new Size(321, 534);
      ucAdmin1.TabIndex = 1;
      //
      // ucScrollDebug
      //
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(ucAdmin1);
      Controls.Add(vsb);
      Name = "ucScrollDebug";
      Size = new Size(402, 534);
      ResumeLayout(false);
    }
  }
}
