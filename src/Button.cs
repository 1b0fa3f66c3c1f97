/*
 * Wraps a native dialog push button so managed code can read and change its bitmap,
 * high-quality-bitmap flag, localize flag, plain tooltip and balloon tooltip (text, image and
 * layout). Every accessor and method follows one pattern: call Utilities.JAM.StartCall and
 * SetLicenseContext, pass the handle Utilities.JAM.Lookup returns for this block's Tag to one
 * libnxblockstyler export, and turn a nonzero status into an NXException. Outgoing strings pass
 * through ToText and are released with TextFree. Incoming strings come back through
 * ToStringFromText, or ToStringArrayFromText for lists. Nothing is cached on the managed side, so
 * every read goes to the native control and every write takes effect there at once.
 */
namespace NXOpen {
namespace BlockStyler {

/// <summary>
/// Tag is not declared here, so every call addresses the native button through the Tag inherited
/// from the UIBlock side.
/// </summary>
public class Button : UIBlock {
    /// <summary>
    /// Each import binds to an export whose name has one more leading X than the managed method
    /// name. All of them use the C calling convention and ANSI strings, and return an int status
    /// where zero means success. SuppressUnmanagedCodeSecurity skips the per-call security stack
    /// walk on these transitions. This export fills a count and a pointer to that many strings.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_get_balloon_tooltip_layout_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_get_balloon_tooltip_layout_members(System.IntPtr button, out int numLayout, out System.IntPtr layoutStrings);

    /// <summary>
    /// The image comes back as a pointer to native text, which the getter turns into a managed
    /// string.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_get_balloon_tooltip_image", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_get_balloon_tooltip_image(System.IntPtr button, out System.IntPtr imageString);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_set_balloon_tooltip_image", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_set_balloon_tooltip_image(System.IntPtr button, System.IntPtr imageString);

    /// <summary>
    /// Layout is exchanged as text through enumString, not as a numeric enum value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_get_balloon_tooltip_layout_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_get_balloon_tooltip_layout_as_string(System.IntPtr button, out System.IntPtr enumString);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_set_balloon_tooltip_layout_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_set_balloon_tooltip_layout_as_string(System.IntPtr button, System.IntPtr enumString);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_get_balloon_tooltip_text", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_get_balloon_tooltip_text(System.IntPtr button, out System.IntPtr balloonTooltipText);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_set_balloon_tooltip_text", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_set_balloon_tooltip_text(System.IntPtr button, System.IntPtr balloonTooltipText);

    /// <summary>
    /// Bitmap is passed as native text in both directions, like the tooltip strings.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_get_bitmap", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_get_bitmap(System.IntPtr button, out System.IntPtr bitmapString);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_set_bitmap", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_set_bitmap(System.IntPtr button, System.IntPtr bitmapString);

    /// <summary>
    /// The out flag is marshalled as a single byte (U1), so the native side writes a one-byte
    /// boolean.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_get_high_quality_bitmap", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_get_high_quality_bitmap(System.IntPtr button, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool highQuality);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_set_high_quality_bitmap", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_set_high_quality_bitmap(System.IntPtr button, bool hishQuality);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_get_localize", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_get_localize(System.IntPtr button, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool localize);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_set_localize", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_set_localize(System.IntPtr button, bool localize);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_get_tooltip", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_get_tooltip(System.IntPtr button, out System.IntPtr tooltipString);

    [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BUTTON_set_tooltip", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static unsafe extern int JA_BLOCK_STYLER_BUTTON_set_tooltip(System.IntPtr button, System.IntPtr tooltipString);

    /// <summary>
    /// Only this assembly or derived classes can construct a Button; there is no public way to
    /// create one directly.
    /// </summary>
    protected internal Button() {
    }

    /// <summary>
    /// Hides the base initialize with new and only forwards to it, so a Button adds no setup of its
    /// own beyond what UIBlock does.
    /// </summary>
    internal new void initialize() {
        base.initialize();
    }

    /// <summary>
    /// Returns the balloon layout names the native button reports. The export fills a count and a
    /// string pointer, and ToStringArrayFromText builds the managed array from both; a reported
    /// count of 3 gives a three-entry array. The status check comes first, so the count and pointer
    /// are only used after a zero status.
    /// </summary>
    public string[] GetBalloonTooltipLayoutMembers() {
        Utilities.JAM.StartCall();
        Utilities.JAM.SetLicenseContext();
        int _numLayout;
        // Given a known starting value, although the export's out parameter replaces it.
        System.IntPtr _layoutStrings = System.IntPtr.Zero;
        int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_get_balloon_tooltip_layout_members(Utilities.JAM.Lookup(Tag), out _numLayout, out _layoutStrings);
        if (_funcRetValNXToken != 0) {
            throw NXException.Create(_funcRetValNXToken);
        }
        return Utilities.JAM.ToStringArrayFromText(_numLayout, _layoutStrings);
    }

    /// <summary>
    /// Balloon tooltip image held natively as text. The getter converts the returned pointer with
    /// ToStringFromText, and the setter sends the pointer made by ToText.
    /// </summary>
    public string BalloonTooltipImage {
        get {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _imageString;
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_get_balloon_tooltip_image(Utilities.JAM.Lookup(Tag), out _imageString);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
            return Utilities.JAM.ToStringFromText(_imageString);
        }
        set {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _imageStringAsNXToken = Utilities.JAM.ToText(value);
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_set_balloon_tooltip_image(Utilities.JAM.Lookup(Tag), _imageStringAsNXToken);
            // TextFree runs before the status check, so the ToText buffer is released on both
            // success and failure; moving it below the throw would leave it unreleased whenever
            // the export returns a nonzero status.
            Utilities.JAM.TextFree(_imageStringAsNXToken);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
        }
    }

    /// <summary>
    /// Balloon layout read and written by name. A name the native side refuses comes back only as a
    /// nonzero status, which is thrown as NXException after the buffer is freed.
    /// </summary>
    public string BalloonTooltipLayoutAsString {
        get {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _enumString;
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_get_balloon_tooltip_layout_as_string(Utilities.JAM.Lookup(Tag), out _enumString);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
            return Utilities.JAM.ToStringFromText(_enumString);
        }
        set {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _enumStringAsNXToken = Utilities.JAM.ToText(value);
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_set_balloon_tooltip_layout_as_string(Utilities.JAM.Lookup(Tag), _enumStringAsNXToken);
            // Same free-before-throw order as BalloonTooltipImage, so a refused layout name does
            // not keep its buffer.
            Utilities.JAM.TextFree(_enumStringAsNXToken);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
        }
    }

    /// <summary>
    /// Text shown in the balloon tooltip, with the same convert, call, free, then check order as
    /// the other string properties.
    /// </summary>
    public string BalloonTooltipText {
        get {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _balloonTooltipText;
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_get_balloon_tooltip_text(Utilities.JAM.Lookup(Tag), out _balloonTooltipText);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
            return Utilities.JAM.ToStringFromText(_balloonTooltipText);
        }
        set {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _balloonTooltipTextAsNXToken = Utilities.JAM.ToText(value);
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_set_balloon_tooltip_text(Utilities.JAM.Lookup(Tag), _balloonTooltipTextAsNXToken);
            Utilities.JAM.TextFree(_balloonTooltipTextAsNXToken);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
        }
    }

    /// <summary>
    /// Bitmap shown on the button, kept as native text; the getter converts the returned pointer
    /// with ToStringFromText.
    /// </summary>
    public string Bitmap {
        get {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _bitmapString;
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_get_bitmap(Utilities.JAM.Lookup(Tag), out _bitmapString);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
            return Utilities.JAM.ToStringFromText(_bitmapString);
        }
        set {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _bitmapStringAsNXToken = Utilities.JAM.ToText(value);
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_set_bitmap(Utilities.JAM.Lookup(Tag), _bitmapStringAsNXToken);
            // Released before the status test, so a failing set_bitmap does not keep the buffer.
            Utilities.JAM.TextFree(_bitmapStringAsNXToken);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
        }
    }

    /// <summary>
    /// A plain flag, so neither accessor needs text conversion or freeing and the value goes
    /// straight to or from the export.
    /// </summary>
    public bool HighQualityBitmap {
        get {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            bool _highQuality;
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_get_high_quality_bitmap(Utilities.JAM.Lookup(Tag), out _highQuality);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
            // Returned only after a zero status, so a failed call never hands back an unwritten
            // value.
            return _highQuality;
        }
        set {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            bool _hishQualityAsNXToken = value;
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_set_high_quality_bitmap(Utilities.JAM.Lookup(Tag), _hishQualityAsNXToken);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
        }
    }

    /// <summary>
    /// Localize flag, with the same direct bool pattern as HighQualityBitmap and no managed copy of
    /// the value.
    /// </summary>
    public bool Localize {
        get {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            bool _localize;
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_get_localize(Utilities.JAM.Lookup(Tag), out _localize);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
            return _localize;
        }
        set {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            bool _localizeAsNXToken = value;
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_set_localize(Utilities.JAM.Lookup(Tag), _localizeAsNXToken);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
        }
    }

    /// <summary>
    /// Ordinary tooltip, separate from the three balloon tooltip properties. It reads and writes
    /// text the same way as BalloonTooltipText.
    /// </summary>
    public string Tooltip {
        get {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _tooltipString;
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_get_tooltip(Utilities.JAM.Lookup(Tag), out _tooltipString);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
            return Utilities.JAM.ToStringFromText(_tooltipString);
        }
        set {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            System.IntPtr _tooltipStringAsNXToken = Utilities.JAM.ToText(value);
            int _funcRetValNXToken = JA_BLOCK_STYLER_BUTTON_set_tooltip(Utilities.JAM.Lookup(Tag), _tooltipStringAsNXToken);
            // Same free-before-throw order as the other string setters, so the buffer is released
            // even when set_tooltip fails.
            Utilities.JAM.TextFree(_tooltipStringAsNXToken);
            if (_funcRetValNXToken != 0) {
                throw NXException.Create(_funcRetValNXToken);
            }
        }
    }
}
}
}
