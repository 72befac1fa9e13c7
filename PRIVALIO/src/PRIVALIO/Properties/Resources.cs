/*
 * Serves every named image as a 1 by 1 bitmap built on demand, so a screen that sets any of these
 * images gets a one-pixel picture whatever the name. Each property returns the blank getter's
 * result, and nothing here is cached.
 */
using System.Drawing;

namespace PRIVALIO.Properties
{
    /// <summary>The images the screens name. Each is a blank placeholder; no art is drawn.</summary>
    internal static class Resources
    {
        /// <summary>
        /// A new Bitmap is created on every read, so two reads never return the same object, and
        /// each caller owns the one it gets. Comparing two of these images by reference therefore
        /// never finds them equal, even for the same property.
        /// </summary>
        static Bitmap blank { get { return new Bitmap(1, 1); } }
        /// <summary>
        /// The IS1_ and IS2_ sets carry the same eleven names each, so code choosing between the
        /// two sets gets identical blank images either way.
        /// </summary>
        internal static Bitmap IS1_FootPrompt { get { return blank; } }
        internal static Bitmap IS1_LeftFail { get { return blank; } }
        internal static Bitmap IS1_LeftNoTest { get { return blank; } }
        internal static Bitmap IS1_LeftPass { get { return blank; } }
        internal static Bitmap IS1_RightFail { get { return blank; } }
        internal static Bitmap IS1_RightNoTest { get { return blank; } }
        internal static Bitmap IS1_RightPass { get { return blank; } }
        internal static Bitmap IS1_WristFail { get { return blank; } }
        internal static Bitmap IS1_WristNoTest { get { return blank; } }
        internal static Bitmap IS1_WristPass { get { return blank; } }
        internal static Bitmap IS1_WristPrompt { get { return blank; } }
        internal static Bitmap IS2_FootPrompt { get { return blank; } }
        internal static Bitmap IS2_LeftFail { get { return blank; } }
        internal static Bitmap IS2_LeftNoTest { get { return blank; } }
        internal static Bitmap IS2_LeftPass { get { return blank; } }
        internal static Bitmap IS2_RightFail { get { return blank; } }
        internal static Bitmap IS2_RightNoTest { get { return blank; } }
        internal static Bitmap IS2_RightPass { get { return blank; } }
        internal static Bitmap IS2_WristFail { get { return blank; } }
        internal static Bitmap IS2_WristNoTest { get { return blank; } }
        internal static Bitmap IS2_WristPass { get { return blank; } }
        internal static Bitmap IS2_WristPrompt { get { return blank; } }
        internal static Bitmap IScan_BarCode { get { return blank; } }
        internal static Bitmap IScan_Custom { get { return blank; } }
        internal static Bitmap IScan_Prox { get { return blank; } }
        internal static Bitmap btnAdminMenu { get { return blank; } }
        internal static Bitmap btnPrefMenu { get { return blank; } }
        internal static Bitmap smockPrompt { get { return blank; } }
    }
}
