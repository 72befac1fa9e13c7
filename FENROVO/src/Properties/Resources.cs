// Resources of FENROVO: every image the program names. The pictures themselves are not part of
// the sources, so each one is a blank placeholder (a small empty bitmap).
using System.Drawing;

namespace FENROVO.Properties
{
    /// <summary>
    /// Every member is a static property on this internal class, so callers inside the assembly
    /// read e.g. Resources.img_save without an instance; nothing is cached or stored, so no state
    /// is shared between reads.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Builds a new 16 by 16 bitmap on each call, in the default 32-bit ARGB format with every
        /// pixel zero, so the image is fully transparent; each caller gets its own object and,
        /// since Bitmap is disposable, owns its disposal.
        /// </summary>
        private static Bitmap blank() { return new Bitmap(16, 16); }
        /// <summary>
        /// Each getter below calls blank(), so two reads of the same name give two distinct
        /// bitmaps: comparing them by reference is false, and reading one inside a loop allocates a
        /// new bitmap on every pass.
        /// </summary>
        internal static Bitmap IS1_FootPrompt { get { return blank(); } }
        internal static Bitmap T6 { get { return blank(); } }
        internal static Bitmap cClose { get { return blank(); } }
        internal static Bitmap cMax { get { return blank(); } }
        internal static Bitmap cMin { get { return blank(); } }
        internal static Bitmap card_barcode { get { return blank(); } }
        internal static Bitmap card_blank { get { return blank(); } }
        internal static Bitmap card_prox { get { return blank(); } }
        internal static Bitmap imgSeparator { get { return blank(); } }
        internal static Bitmap img_Debug { get { return blank(); } }
        internal static Bitmap img_SmartLog { get { return blank(); } }
        internal static Bitmap img_SmartLogDownload { get { return blank(); } }
        internal static Bitmap img_SmartLogEdit { get { return blank(); } }
        internal static Bitmap img_SmartLogMulti { get { return blank(); } }
        internal static Bitmap img_SmartLogNew { get { return blank(); } }
        internal static Bitmap img_buttoncardblank { get { return blank(); } }
        internal static Bitmap img_calc { get { return blank(); } }
        internal static Bitmap img_calendar { get { return blank(); } }
        internal static Bitmap img_close { get { return blank(); } }
        internal static Bitmap img_copy { get { return blank(); } }
        internal static Bitmap img_dateSelect { get { return blank(); } }
        internal static Bitmap img_dbArchive { get { return blank(); } }
        internal static Bitmap img_dbBackup { get { return blank(); } }
        internal static Bitmap img_dbRestore { get { return blank(); } }
        internal static Bitmap img_delete { get { return blank(); } }
        internal static Bitmap img_edit { get { return blank(); } }
        internal static Bitmap img_email { get { return blank(); } }
        internal static Bitmap img_fileOpen { get { return blank(); } }
        internal static Bitmap img_filter { get { return blank(); } }
        internal static Bitmap img_filterclear { get { return blank(); } }
        internal static Bitmap img_gear { get { return blank(); } }
        internal static Bitmap img_global { get { return blank(); } }
        internal static Bitmap img_import { get { return blank(); } }
        internal static Bitmap img_information { get { return blank(); } }
        internal static Bitmap img_leave_none { get { return blank(); } }
        internal static Bitmap img_leave_some { get { return blank(); } }
        internal static Bitmap img_lock { get { return blank(); } }
        internal static Bitmap img_menu { get { return blank(); } }
        internal static Bitmap img_new { get { return blank(); } }
        internal static Bitmap img_operatoNewDefaults { get { return blank(); } }
        internal static Bitmap img_operator { get { return blank(); } }
        internal static Bitmap img_operatorEdit { get { return blank(); } }
        internal static Bitmap img_operatorMove { get { return blank(); } }
        internal static Bitmap img_operator_change { get { return blank(); } }
        internal static Bitmap img_operators { get { return blank(); } }
        internal static Bitmap img_ping { get { return blank(); } }
        internal static Bitmap img_pollingOFF { get { return blank(); } }
        internal static Bitmap img_pollingON { get { return blank(); } }
        internal static Bitmap img_print { get { return blank(); } }
        internal static Bitmap img_question { get { return blank(); } }
        internal static Bitmap img_refresh { get { return blank(); } }
        internal static Bitmap img_report { get { return blank(); } }
        internal static Bitmap img_reset { get { return blank(); } }
        internal static Bitmap img_save { get { return blank(); } }
        internal static Bitmap img_search { get { return blank(); } }
        internal static Bitmap img_select { get { return blank(); } }
        internal static Bitmap img_sms { get { return blank(); } }
        internal static Bitmap img_sort { get { return blank(); } }
        internal static Bitmap img_stop { get { return blank(); } }
        internal static Bitmap img_stopwatch { get { return blank(); } }
        internal static Bitmap img_view { get { return blank(); } }
        internal static Bitmap img_view_no { get { return blank(); } }
        internal static Bitmap img_zip { get { return blank(); } }
        /// <summary>
        /// Like every image in this class, each of these returns the same 16 by 16 size, so a
        /// control sized from one of them gets 16 by 16 pixels whichever name is read.
        /// </summary>
        internal static Bitmap is1_LeftFail { get { return blank(); } }
        internal static Bitmap is1_LeftNoTest { get { return blank(); } }
        internal static Bitmap is1_LeftPass { get { return blank(); } }
        internal static Bitmap is1_RightFail { get { return blank(); } }
        internal static Bitmap is1_RightNoTest { get { return blank(); } }
        internal static Bitmap is1_RightPass { get { return blank(); } }
        internal static Bitmap is1_WristFail { get { return blank(); } }
        internal static Bitmap is1_WristNoTest { get { return blank(); } }
        internal static Bitmap is1_WristPass { get { return blank(); } }
        internal static Bitmap is1_WristPrompt { get { return blank(); } }
        /// <summary>
        /// The is2_ set matches the is1_ set name for name, but the is1 foot prompt is spelled
        /// IS1_FootPrompt above; C# names are case-sensitive, so code reaching for is1_FootPrompt
        /// will not compile.
        /// </summary>
        internal static Bitmap is2_FootPrompt { get { return blank(); } }
        internal static Bitmap is2_LeftFail { get { return blank(); } }
        internal static Bitmap is2_LeftNoTest { get { return blank(); } }
        internal static Bitmap is2_LeftPass { get { return blank(); } }
        internal static Bitmap is2_RightFail { get { return blank(); } }
        internal static Bitmap is2_RightNoTest { get { return blank(); } }
        internal static Bitmap is2_RightPass { get { return blank(); } }
        internal static Bitmap is2_WristFail { get { return blank(); } }
        internal static Bitmap is2_WristNoTest { get { return blank(); } }
        internal static Bitmap is2_WristPass { get { return blank(); } }
        internal static Bitmap is2_WristPrompt { get { return blank(); } }
    }
}
