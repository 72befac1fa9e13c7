/*
 * Provides a color table for Windows Forms tool and menu strips in which every gradient stop
 * returns the same near-white colMenu, so strips draw flat. ApplyRenderer wraps a new instance in
 * a ToolStripProfessionalRenderer with square corners, assigns it to the given strip and sets
 * black text.
 */
using System.Windows.Forms;
using System.Drawing;

namespace FENROVO
{
    public class cTSRender : ProfessionalColorTable
    {
        public Color colMenu { get { return Color.FromArgb(250, 250, 250); } }

        public override Color ToolStripGradientBegin
        {
            get
            {
                return colMenu;
            }
        }
        public override Color ToolStripGradientMiddle
        {
            get
            {
                return colMenu;
            }
        }
        public override Color ToolStripGradientEnd
        {
            get
            {
                return colMenu;
            }
        }
        public override Color MenuStripGradientBegin
        {
            get
            {
                return colMenu;
            }
        }
        public override Color MenuStripGradientEnd
        {
            get
            {
                return colMenu;
            }
        }
        public void ApplyRenderer(ToolStrip ts)
        {
            // Builds a fresh color table rather than using this instance. colMenu is constant, so
            // the drawn colors are the same either way.
            ToolStripProfessionalRenderer thisRenderer = new ToolStripProfessionalRenderer(new cTSRender());
            thisRenderer.RoundedEdges = false;
            ts.Renderer = thisRenderer;
            ts.ForeColor = Color.Black;

        }
    }
}
