namespace FENROVO
{
    using System.Drawing;
    using System.Windows.Forms;

    // Provides the colors for the toolstrip-based menu style.
    public class cTSRender : ProfessionalColorTable
    {
        /// <summary>
        /// One near-white colour fills every gradient stop, so strips and menus show a flat fill.
        /// </summary>
        public Color colMenu { get { return Color.FromArgb(250, 250, 250); }}

        //...overrides
        public override Color ToolStripGradientBegin { get { return colMenu;}}
        public override Color ToolStripGradientMiddle {get {return colMenu;}}
        public override Color ToolStripGradientEnd {get {return colMenu;}}
        public override Color MenuStripGradientBegin {get {return colMenu;}}
        public override Color MenuStripGradientEnd {get {return colMenu;}}


        //...initialize
        public void init(ToolStrip ts)
        {
            //...render style
            ToolStripProfessionalRenderer r = new ToolStripProfessionalRenderer(new cTSRender());

            //...square corners
            r.RoundedEdges = false;

            //...set the render
            ts.Renderer = r;

            //...text forecolor - applies to strip AND all menu items
            ts.ForeColor = Color.Black;
        }
    }
}
