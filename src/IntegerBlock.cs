/*
 * Exposes an integer-entry dialog block as managed properties and methods, each a thin
 * pass-through to one exported libnxblockstyler function declared below with P/Invoke. Every
 * member takes the same path: StartCall, then SetLicenseContext, then Utilities.JAM.Lookup(Tag) to
 * get the native handle, then the native call, whose nonzero int result becomes a thrown
 * NXException. Outgoing strings are built with ToText and released with TextFree after the call.
 * Incoming text and arrays arrive as native pointers and are converted by ToStringFromText,
 * ToStringArrayFromText or ToIntArray. The class declares no fields, so every read returns
 * whatever the native block holds at that moment.
 */
namespace NXOpen
{
namespace BlockStyler
{
/// <summary>
/// Class to represent an integer block  
/// </summary>
 public class IntegerBlock : UIBlock
{
/// <summary>
/// All imports share one shape: the native block handle comes first, the int return is an error
/// code where 0 means success, and results come back through out parameters. EntryPoint names the
/// exported symbol, so the C# name can differ from it. Cdecl means the caller cleans the stack.
/// SuppressUnmanagedCodeSecurity skips the runtime permission stack walk on each call. This import
/// returns a count plus a pointer to native text entries, which GetBalloonTooltipLayoutMembers
/// turns into a string array.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_balloon_tooltip_layout_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_balloon_tooltip_layout_members
    (
        System.IntPtr integerBlock,
        out int numLayout,
        out System.IntPtr layoutStrings
    );
/// <summary>
/// Returns the option count and a pointer to that many native ints. GetComboOptions copies them
/// into a managed int[] with ToIntArray, so the count and the pointer must always be used as a
/// pair.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_combo_options", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_combo_options
    (
        System.IntPtr integerBlock,
        out int numOption,
        out System.IntPtr optionValue
    );
/// <summary>
/// A managed int[] is blittable, so it is marshaled as a pointer to its first element for the
/// duration of the call. numOption tells the native side how many ints to read from it.
/// SetComboOptions passes optionValue.Length here, so the count and the array cannot disagree.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_combo_options", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_combo_options
    (
        System.IntPtr integerBlock,
        int numOption,
        int[] optionValue
    );
/// <summary>
/// Same count-plus-pointer shape as the layout members import. The text entries it yields are the
/// member names that the presentation style string property works with.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_presentation_style_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_presentation_style_members
    (
        System.IntPtr integerBlock,
        out int numMembers,
        out System.IntPtr memberStrings
    );
/// <summary>
/// MarshalAs U1 reads the out bool as a single byte rather than the default four-byte BOOL. The
/// same attribute appears on every out bool getter import below.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_adaptive_scale_limits", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_adaptive_scale_limits
    (
        System.IntPtr integerBlock,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        out bool scaleLimits
    );
/// <summary>
/// The flag is passed by value with no MarshalAs attribute, so it uses the runtime's default bool
/// marshaling. The bool setter imports below follow the same pattern.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_adaptive_scale_limits", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_adaptive_scale_limits
    (
        System.IntPtr integerBlock,
        bool scaleLimits
    );
/// <summary>
/// The image comes back as a native text pointer, which BalloonTooltipImage converts to a managed
/// string with ToStringFromText.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_balloon_tooltip_image", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_balloon_tooltip_image
    (
        System.IntPtr integerBlock,
        out System.IntPtr imageString
    );
/// <summary>
/// Takes text that the caller has already produced with ToText. The caller keeps that buffer and
/// frees it after this call returns.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_balloon_tooltip_image", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_balloon_tooltip_image
    (
        System.IntPtr integerBlock,
        System.IntPtr imageString
    );
/// <summary>
/// Returns the current layout as text. The accepted names are the ones
/// GetBalloonTooltipLayoutMembers lists.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_balloon_tooltip_layout_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_balloon_tooltip_layout_as_string
    (
        System.IntPtr integerBlock,
        out System.IntPtr enumString
    );
/// <summary>
/// Sets the layout from its text name. A name the native side rejects is reported only through a
/// nonzero return.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_balloon_tooltip_layout_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_balloon_tooltip_layout_as_string
    (
        System.IntPtr integerBlock,
        System.IntPtr enumString
    );
/// <summary>
/// Returns the tooltip text as a native pointer, converted by the BalloonTooltipText getter.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_balloon_tooltip_text", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_balloon_tooltip_text
    (
        System.IntPtr integerBlock,
        out System.IntPtr balloonTooltipText
    );
/// <summary>
/// Receives a ToText buffer that the BalloonTooltipText setter frees once this call is done.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_balloon_tooltip_text", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_balloon_tooltip_text
    (
        System.IntPtr integerBlock,
        System.IntPtr balloonTooltipText
    );
/// <summary>
/// The bitmap is exchanged as text, not image data, in both directions.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_bitmap", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_bitmap
    (
        System.IntPtr integerBlock,
        out System.IntPtr bitmapString
    );
/// <summary>
/// Same ownership rule as the other text setters: the caller allocates the buffer with ToText and
/// frees it afterwards.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_bitmap", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_bitmap
    (
        System.IntPtr integerBlock,
        System.IntPtr bitmapString
    );
/// <summary>
/// The increment crosses as a double even though the block's value and limits are ints.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_increment", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_increment
    (
        System.IntPtr integerBlock,
        out double increment
    );
/// <summary>
/// The double is passed through by value. This layer does no rounding or sign check.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_increment", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_increment
    (
        System.IntPtr integerBlock,
        double increment
    );
/// <summary>
/// The line increment is also a double and is read independently of Increment and PageIncrement.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_line_increment", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_line_increment
    (
        System.IntPtr integerBlock,
        out double lineIncrement
    );
/// <summary>
/// The value goes over unchanged. For example, 0.5 reaches the native side as 0.5.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_line_increment", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_line_increment
    (
        System.IntPtr integerBlock,
        double lineIncrement
    );
/// <summary>
/// One-byte out bool, as with the other getters.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_localize", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_localize
    (
        System.IntPtr integerBlock,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        out bool localize
    );
/// <summary>
/// Passed by value with default bool marshaling.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_localize", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_localize
    (
        System.IntPtr integerBlock,
        bool localize
    );
/// <summary>
/// Reports the inclusivity flag on its own. It is kept apart from the maximum value, which has
/// separate imports.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_max_inclusive", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_max_inclusive
    (
        System.IntPtr integerBlock,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        out bool maxInclusive
    );
/// <summary>
/// Changes only the flag. MaximumValue is left as it is.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_max_inclusive", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_max_inclusive
    (
        System.IntPtr integerBlock,
        bool maxInclusive
    );
/// <summary>
/// The maximum is an int, unlike the double increments.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_maximum_value", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_maximum_value
    (
        System.IntPtr integerBlock,
        out int maxValue
    );
/// <summary>
/// Any int is passed as-is, including negatives and Int32.MaxValue. Range checks, if any, show up
/// only in the returned code.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_maximum_value", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_maximum_value
    (
        System.IntPtr integerBlock,
        int maxValue
    );
/// <summary>
/// Inclusivity flag for the lower limit, separate from MinimumValue.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_min_inclusive", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_min_inclusive
    (
        System.IntPtr integerBlock,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        out bool minInclusive
    );
/// <summary>
/// Changes only the flag. MinimumValue is left as it is.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_min_inclusive", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_min_inclusive
    (
        System.IntPtr integerBlock,
        bool minInclusive
    );
/// <summary>
/// The minimum is an int, like MaximumValue and Value.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_minimum_value", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_minimum_value
    (
        System.IntPtr integerBlock,
        out int minValue
    );
/// <summary>
/// Any int is passed unchanged. No comparison with the maximum happens before the call.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_minimum_value", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_minimum_value
    (
        System.IntPtr integerBlock,
        int minValue
    );
/// <summary>
/// Third increment kind, again a double.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_page_increment", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_page_increment
    (
        System.IntPtr integerBlock,
        out double pageIncrement
    );
/// <summary>
/// Passed through by value with no conversion.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_page_increment", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_page_increment
    (
        System.IntPtr integerBlock,
        double pageIncrement
    );
/// <summary>
/// Returns the current style as text. Valid names come from GetPresentationStyleMembers.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_presentation_style_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_presentation_style_as_string
    (
        System.IntPtr integerBlock,
        out System.IntPtr enumString
    );
/// <summary>
/// Takes a ToText buffer that the PresentationStyleAsString setter frees afterwards.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_presentation_style_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_presentation_style_as_string
    (
        System.IntPtr integerBlock,
        System.IntPtr enumString
    );
/// <summary>
/// One-byte out bool for the read-only flag.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_read_only_value", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_read_only_value
    (
        System.IntPtr integerBlock,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        out bool readOnly
    );
/// <summary>
/// The read-only flag is set through its own native entry, separate from Value.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_read_only_value", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_read_only_value
    (
        System.IntPtr integerBlock,
        bool readOnly
    );
/// <summary>
/// One-byte out bool for the retain flag.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_retain_value", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_retain_value
    (
        System.IntPtr integerBlock,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        out bool retain
    );
/// <summary>
/// Passed by value with default bool marshaling.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_retain_value", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_retain_value
    (
        System.IntPtr integerBlock,
        bool retain
    );
/// <summary>
/// One-byte out bool. This is a separate native setting from the adaptive scale limits flag.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_scale_limits", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_scale_limits
    (
        System.IntPtr integerBlock,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        out bool scaleLimits
    );
/// <summary>
/// Sets only this flag and leaves AdaptiveScaleLimits untouched.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_scale_limits", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_scale_limits
    (
        System.IntPtr integerBlock,
        bool scaleLimits
    );
/// <summary>
/// The label comes back as native text and is converted by the ScaleMaxLimitLabel getter.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_scale_max_limit_label", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_scale_max_limit_label
    (
        System.IntPtr integerBlock,
        out System.IntPtr maxLimitLabel
    );
/// <summary>
/// Receives a ToText buffer that the caller frees after the call.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_scale_max_limit_label", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_scale_max_limit_label
    (
        System.IntPtr integerBlock,
        System.IntPtr maxLimitLabel
    );
/// <summary>
/// Mirror of the max label import, for the lower end.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_scale_min_limit_label", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_scale_min_limit_label
    (
        System.IntPtr integerBlock,
        out System.IntPtr minLimitLabel
    );
/// <summary>
/// Receives a ToText buffer that the caller frees after the call.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_scale_min_limit_label", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_scale_min_limit_label
    (
        System.IntPtr integerBlock,
        System.IntPtr minLimitLabel
    );
/// <summary>
/// One-byte out bool for whether the scale shows the current value.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_show_scale_value", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_show_scale_value
    (
        System.IntPtr integerBlock,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        out bool showValue
    );
/// <summary>
/// Passed by value with default bool marshaling.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_show_scale_value", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_show_scale_value
    (
        System.IntPtr integerBlock,
        bool showValue
    );
/// <summary>
/// One-byte out bool for the title visibility flag.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_title_visibility", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_title_visibility
    (
        System.IntPtr integerBlock,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        out bool visibility
    );
/// <summary>
/// Passed by value with default bool marshaling.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_title_visibility", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_title_visibility
    (
        System.IntPtr integerBlock,
        bool visibility
    );
/// <summary>
/// Returns the block's current integer through an out int.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_value", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_value
    (
        System.IntPtr integerBlock,
        out int integerValue
    );
/// <summary>
/// Sends the new integer by value. This layer checks no limits first.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_value", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_value
    (
        System.IntPtr integerBlock,
        int inetegerValue
    );
/// <summary>
/// One-byte out bool for the wrap flag.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_get_wrap_spin", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_get_wrap_spin
    (
        System.IntPtr integerBlock,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        out bool wrapSpin
    );
/// <summary>
/// Passed by value with default bool marshaling.
/// </summary>
[System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_INTEGER_BLOCK_set_wrap_spin", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static private int JA_BLOCK_STYLER_INTEGER_BLOCK_set_wrap_spin
    (
        System.IntPtr integerBlock,
        bool wrapSpin
    );
#region Internal Methods

        /// <summary> Internal use only </summary>
        protected internal IntegerBlock()  {}
        /// <summary>
        /// Declared with new instead of override, so it hides the base initialize. It runs only
        /// through a reference typed as IntegerBlock and adds nothing before forwarding.
        /// </summary>
        internal new void initialize()
        {
            // All setup is left to UIBlock. Nothing integer-specific happens here.
            base.initialize();
        }
#endregion
        /**
        <summary> Returns the members of the balloon tooltip layout enumeration as a string array.</summary>
        */
        public string[]  GetBalloonTooltipLayoutMembers()
        {
            // Every public member opens with StartCall and then SetLicenseContext, before any
            // handle lookup or native call. Keep both first, in this order, in any member added
            // here.
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            
            // Filled by the native call. Only after a zero return does it give the length of the
            // native list.
            int layoutStringsCount;
            System.IntPtr layoutStrings = System.IntPtr.Zero;
            // No handle is stored in the object. Lookup(Tag) resolves it again on each call, so
            // the native function always receives the handle for the block's current Tag.
            int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_balloon_tooltip_layout_members(Utilities.JAM.Lookup(Tag), out layoutStringsCount, out layoutStrings);
            // Checked before conversion, so on failure the count and pointer are never read and no
            // partly built array is returned.
            if (err != 0) throw NXException.Create(err);
            // The count sets the array length. For example, 3 reported members give a
            // three-element string array, in native order.
            return Utilities.JAM.ToStringArrayFromText(layoutStringsCount, layoutStrings);
        }
        /**
        <summary> Returns the integers stored in the combo box as an int array.</summary>
        */
        public int[]  GetComboOptions()
        {
            // Same opening sequence as every other member.
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            
            // Receives how many ints the native buffer holds.
            int optionValueCount;
            System.IntPtr optionValue = System.IntPtr.Zero;
            // Fills both outputs in one call, so the count and the pointer describe the same list.
            int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_combo_options(Utilities.JAM.Lookup(Tag), out optionValueCount, out optionValue);
            // A failure throws before ToIntArray, so an unset pointer is never dereferenced.
            if (err != 0) throw NXException.Create(err);
            // Copies optionValueCount ints. For example, options 5, 10, 20 come back as a
            // three-element array with the values in that order.
            return Utilities.JAM.ToIntArray(optionValueCount, optionValue);
        }

        /** <summary>	
	Sets an int array of integers for the options in the combo box.</summary> 	
	*/
        public void  SetComboOptions(int[]  optionValue)
        {
            // These calls run before the array is touched, so they have already happened when a
            // null argument throws below.
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            
            
            // optionValue.Length is read here, so a null array throws NullReferenceException
            // before anything reaches the native side. An empty array sends a count of 0. The
            // option list is replaced as a whole; nothing is appended.
            int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_combo_options(Utilities.JAM.Lookup(Tag), optionValue.Length, optionValue);
            // A nonzero code means the native side rejected the list.
            if (err != 0) throw NXException.Create(err);
        }
        /**
        <summary> Returns the members of the presentation style enumeration as a string array.</summary>
        */
        public string[]  GetPresentationStyleMembers()
        {
            // Same opening sequence as every other member.
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            
            // Receives how many presentation style names the native side reports.
            int memberStringsCount;
            System.IntPtr memberStrings = System.IntPtr.Zero;
            // One call returns both the count and the pointer to the text entries.
            int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_presentation_style_members(Utilities.JAM.Lookup(Tag), out memberStringsCount, out memberStrings);
            // Checked before conversion, as in GetBalloonTooltipLayoutMembers.
            if (err != 0) throw NXException.Create(err);
            // Produces the names that PresentationStyleAsString takes as input.
            return Utilities.JAM.ToStringArrayFromText(memberStringsCount, memberStrings);
        }

        /** <summary>
	Sets or gets the adaptive scale limits setting.
	</summary>
	    */
        public bool AdaptiveScaleLimits
        {
            get
            {
                 // Each property read is its own native round trip. Reading twice calls the native
                 // side twice.
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                  bool scaleLimits;
                 // The value comes back through the one-byte out bool declared on the import.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_adaptive_scale_limits(Utilities.JAM.Lookup(Tag), out scaleLimits);
                // On failure the out value is discarded and an exception is thrown instead.
                if (err != 0) throw NXException.Create(err);
                return scaleLimits;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // The value is copied to a local only to pass it by value. This wrapper applies no
                // transformation.
                bool scaleLimits = value;
                 // Changes this flag alone. ScaleLimits is a separate native setting.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_adaptive_scale_limits(Utilities.JAM.Lookup(Tag), scaleLimits);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /** <summary>	
	Sets or gets the image to be displayed in the balloon tooltip.
	</summary> 
	    */
        public  string  BalloonTooltipImage
        {
            get
            {
                 // Same opening sequence as every other member.
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 System.IntPtr imageString;
                 // Returns a pointer to native text, not a managed string.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_balloon_tooltip_image(Utilities.JAM.Lookup(Tag), out imageString);
                if (err != 0) throw NXException.Create(err);
                // Converts only after success, so a failed read never yields a string.
                return Utilities.JAM.ToStringFromText(imageString);
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Converts the managed string into native text that must later be passed to
                // TextFree.
                System.IntPtr imageString = Utilities.JAM.ToText(value);
                 // The native side receives the buffer only for the length of this call.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_balloon_tooltip_image(Utilities.JAM.Lookup(Tag), imageString);
                  // Freed before the error check, so the ToText buffer is released on both the
                  // success and the failure path. Throwing first would skip this release.
                  Utilities.JAM.TextFree(imageString);
                // The exception is thrown only after the buffer has been freed.
                if (err != 0) throw NXException.Create(err);
            }
        }

        /** <summary>	
	Sets or gets the balloon tooltip layout as a string.
	</summary> 
	*/

        public  string  BalloonTooltipLayoutAsString
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 System.IntPtr enumString;
                 // Returns the layout's current name as native text.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_balloon_tooltip_layout_as_string(Utilities.JAM.Lookup(Tag), out enumString);
                if (err != 0) throw NXException.Create(err);
                // The result is one of the names reported by GetBalloonTooltipLayoutMembers.
                return Utilities.JAM.ToStringFromText(enumString);
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // The text must match a member name for the native call to succeed; otherwise a
                // nonzero code comes back.
                System.IntPtr enumString = Utilities.JAM.ToText(value);
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_balloon_tooltip_layout_as_string(Utilities.JAM.Lookup(Tag), enumString);
                  // Released before the error check, as in every string setter.
                  Utilities.JAM.TextFree(enumString);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /** <summary>	
	Sets or gets the balloon tooltip text for the block.
	</summary> 
	*/

        public  string  BalloonTooltipText
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 System.IntPtr balloonTooltipText;
                 // Native text pointer for the tooltip.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_balloon_tooltip_text(Utilities.JAM.Lookup(Tag), out balloonTooltipText);
                if (err != 0) throw NXException.Create(err);
                // Converted only after a zero return.
                return Utilities.JAM.ToStringFromText(balloonTooltipText);
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Converted to native text, then freed right after the call.
                System.IntPtr balloonTooltipText = Utilities.JAM.ToText(value);
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_balloon_tooltip_text(Utilities.JAM.Lookup(Tag), balloonTooltipText);
                  // Freed before the throw, so a rejected value still releases its buffer.
                  Utilities.JAM.TextFree(balloonTooltipText);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /** <summary>	
	Sets or gets the bitmap of the block.
	</summary> 
	*/
        public  string  Bitmap
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 System.IntPtr bitmapString;
                 // The bitmap is exchanged as text, not as pixel data.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_bitmap(Utilities.JAM.Lookup(Tag), out bitmapString);
                if (err != 0) throw NXException.Create(err);
                // Converted only after a zero return.
                return Utilities.JAM.ToStringFromText(bitmapString);
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Same allocate, call, free order as the other string setters.
                System.IntPtr bitmapString = Utilities.JAM.ToText(value);
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_bitmap(Utilities.JAM.Lookup(Tag), bitmapString);
                  // Freed regardless of err, before it is checked.
                  Utilities.JAM.TextFree(bitmapString);
                if (err != 0) throw NXException.Create(err);
            }
        }
        /** <summary>	
	Sets or gets the increment value.
	</summary> 

	*/
        public  double  Increment
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 double increment;
                 // Read as a double, although the block's value is an int.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_increment(Utilities.JAM.Lookup(Tag), out increment);
                if (err != 0) throw NXException.Create(err);
                // Returned unrounded. For example, a stored 2.5 comes back as 2.5.
                return increment;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // No rounding to int happens here. Setting 2.5 sends 2.5 to the native side.
                double increment = value;
                 // Changes only this increment. LineIncrement and PageIncrement are separate
                 // native settings.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_increment(Utilities.JAM.Lookup(Tag), increment);
                if (err != 0) throw NXException.Create(err);
            }
        }
        /** <summary>	
	Sets or gets the line increment.
	</summary> 

	*/
        public  double  LineIncrement
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 double lineIncrement;
                 // A separate native setting from Increment and PageIncrement.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_line_increment(Utilities.JAM.Lookup(Tag), out lineIncrement);
                if (err != 0) throw NXException.Create(err);
                // Returned as the native side reports it.
                return lineIncrement;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Passed through unchanged. Any range rule belongs to the native side and shows up
                // only as err.
                double lineIncrement = value;
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_line_increment(Utilities.JAM.Lookup(Tag), lineIncrement);
                if (err != 0) throw NXException.Create(err);
            }
        }
        /** 
         <summary>	
	Sets or gets whether or not the number should be localized.
	</summary> 

	*/
        public  bool  Localize
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                  bool localize;
                 // Read as a one-byte bool.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_localize(Utilities.JAM.Lookup(Tag), out localize);
                if (err != 0) throw NXException.Create(err);
                // Returned directly. No cached copy is kept.
                return localize;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Passed by value.
                bool localize = value;
                 // A nonzero return throws, and the flag is then whatever the native side kept.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_localize(Utilities.JAM.Lookup(Tag), localize);
                if (err != 0) throw NXException.Create(err);
            }
        }
        /** 
         <summary>	
	Sets or gets whether the maximum value is inclusive.
	</summary> 

	*/
        public  bool  MaxInclusive
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                  bool maxInclusive;
                 // Reads only the inclusivity flag. Call MaximumValue separately for the limit
                 // itself.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_max_inclusive(Utilities.JAM.Lookup(Tag), out maxInclusive);
                if (err != 0) throw NXException.Create(err);
                return maxInclusive;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Passed by value.
                bool maxInclusive = value;
                 // Changes the flag without touching the stored maximum.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_max_inclusive(Utilities.JAM.Lookup(Tag), maxInclusive);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /** <summary>
	Sets or gets the maximum value.
	</summary>
	    */
        public  int  MaximumValue
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 int maxValue;
                 // Returned as the native int with no conversion.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_maximum_value(Utilities.JAM.Lookup(Tag), out maxValue);
                if (err != 0) throw NXException.Create(err);
                return maxValue;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // No comparison with MinimumValue or Value is made here.
                int maxValue = value;
                 // Minimum and maximum are separate calls. Moving from 0..10 to 20..30 by setting
                 // the minimum first briefly leaves 20..10, and any native check sees that interim
                 // state. Setting the maximum first avoids it.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_maximum_value(Utilities.JAM.Lookup(Tag), maxValue);
                if (err != 0) throw NXException.Create(err);
            }
        }
        /** 
         <summary>	
	Sets or gets whether the minimum value is inclusive.
	</summary> 

	*/
        public  bool  MinInclusive
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                  bool minInclusive;
                 // Reads only the flag for the lower limit.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_min_inclusive(Utilities.JAM.Lookup(Tag), out minInclusive);
                if (err != 0) throw NXException.Create(err);
                return minInclusive;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Passed by value.
                bool minInclusive = value;
                 // Changes the flag without touching MinimumValue.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_min_inclusive(Utilities.JAM.Lookup(Tag), minInclusive);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /** <summary>
	Sets or gets the minimum value.
	</summary>
	    */
        public  int  MinimumValue
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 int minValue;
                 // Returned as the native int with no conversion.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_minimum_value(Utilities.JAM.Lookup(Tag), out minValue);
                if (err != 0) throw NXException.Create(err);
                return minValue;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Passed unchanged, with no check against MaximumValue before the call.
                int minValue = value;
                 // When lowering both limits, for example from 20..30 to 0..10, set the minimum
                 // first to avoid an interim range with its minimum above its maximum.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_minimum_value(Utilities.JAM.Lookup(Tag), minValue);
                if (err != 0) throw NXException.Create(err);
            }
        }
        /** <summary>	
	Sets or gets the page increment value.
	</summary> 

	*/
        public  double  PageIncrement
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 double pageIncrement;
                 // Read as a double, like the other increments.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_page_increment(Utilities.JAM.Lookup(Tag), out pageIncrement);
                if (err != 0) throw NXException.Create(err);
                // Returned as the native side reports it.
                return pageIncrement;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Passed through unrounded.
                double pageIncrement = value;
                 // Changes only the page increment.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_page_increment(Utilities.JAM.Lookup(Tag), pageIncrement);
                if (err != 0) throw NXException.Create(err);
            }
        }
        /** <summary>	
	Sets or gets the presentation style as a string. Use GetPresentationStyleMembers to see the members.	
	</summary> 
	*/
        public  string  PresentationStyleAsString
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 System.IntPtr enumString;
                 // Returns the current style name as native text.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_presentation_style_as_string(Utilities.JAM.Lookup(Tag), out enumString);
                if (err != 0) throw NXException.Create(err);
                // Converted only after a zero return.
                return Utilities.JAM.ToStringFromText(enumString);
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // The text should be one of the names from GetPresentationStyleMembers.
                System.IntPtr enumString = Utilities.JAM.ToText(value);
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_presentation_style_as_string(Utilities.JAM.Lookup(Tag), enumString);
                  // Released before the error check, as in every string setter.
                  Utilities.JAM.TextFree(enumString);
                if (err != 0) throw NXException.Create(err);
            }
        }
        /** 
         <summary>	
	Sets or gets if the value of the block is read-only.
	</summary> 

	*/
        public  bool  ReadOnlyValue
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                  bool readOnly;
                 // Read as a one-byte bool.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_read_only_value(Utilities.JAM.Lookup(Tag), out readOnly);
                if (err != 0) throw NXException.Create(err);
                // Reports the flag only. Value stays readable whether the flag is true or false.
                return readOnly;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Passed by value.
                bool readOnly = value;
                 // Changes the flag only. Whether Value still accepts writes is decided by the
                 // native side and shows up through err.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_read_only_value(Utilities.JAM.Lookup(Tag), readOnly);
                if (err != 0) throw NXException.Create(err);
            }
        }
        /** 
         <summary>	
	Sets or gets if the value of the block is retained.
	</summary> 

	*/
        public  bool  RetainValue
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                  bool retain;
                 // Read as a one-byte bool.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_retain_value(Utilities.JAM.Lookup(Tag), out retain);
                if (err != 0) throw NXException.Create(err);
                // Returned directly.
                return retain;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Passed by value.
                bool retain = value;
                 // Changes only the retain flag. The current Value is not touched.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_retain_value(Utilities.JAM.Lookup(Tag), retain);
                if (err != 0) throw NXException.Create(err);
            }
        }
        /** 
         <summary>	
	Sets or gets if the scale limits are displayed.
	</summary> 

	*/
        public  bool  ScaleLimits
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                  bool scaleLimits;
                 // Separate native setting from AdaptiveScaleLimits.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_scale_limits(Utilities.JAM.Lookup(Tag), out scaleLimits);
                if (err != 0) throw NXException.Create(err);
                // Returned directly.
                return scaleLimits;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Passed by value.
                bool scaleLimits = value;
                 // Changes this flag only.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_scale_limits(Utilities.JAM.Lookup(Tag), scaleLimits);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /** <summary>	
	Sets or gets the scale max limit label.
	</summary> 
	*/

        public  string  ScaleMaxLimitLabel
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 System.IntPtr maxLimitLabel;
                 // Native text pointer for the upper label.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_scale_max_limit_label(Utilities.JAM.Lookup(Tag), out maxLimitLabel);
                if (err != 0) throw NXException.Create(err);
                // Converted only after a zero return.
                return Utilities.JAM.ToStringFromText(maxLimitLabel);
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Converted to native text, then freed after the call.
                System.IntPtr maxLimitLabel = Utilities.JAM.ToText(value);
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_scale_max_limit_label(Utilities.JAM.Lookup(Tag), maxLimitLabel);
                  // Freed before the throw so a rejected label still releases its buffer.
                  Utilities.JAM.TextFree(maxLimitLabel);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /** <summary>	
	Sets or gets the scale min limit label.
	</summary> 
	*/

        public  string  ScaleMinLimitLabel
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 System.IntPtr minLimitLabel;
                 // Native text pointer for the lower label.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_scale_min_limit_label(Utilities.JAM.Lookup(Tag), out minLimitLabel);
                if (err != 0) throw NXException.Create(err);
                // Converted only after a zero return.
                return Utilities.JAM.ToStringFromText(minLimitLabel);
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Converted to native text, then freed after the call.
                System.IntPtr minLimitLabel = Utilities.JAM.ToText(value);
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_scale_min_limit_label(Utilities.JAM.Lookup(Tag), minLimitLabel);
                  // Freed before the throw, as in the max label setter.
                  Utilities.JAM.TextFree(minLimitLabel);
                if (err != 0) throw NXException.Create(err);
            }
        }
        /** 
         <summary>	
	Sets or gets whether or not the current value should be shown in the scale.
	</summary> 
	*/
        public  bool  ShowScaleValue
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                  bool showValue;
                 // Read as a one-byte bool.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_show_scale_value(Utilities.JAM.Lookup(Tag), out showValue);
                if (err != 0) throw NXException.Create(err);
                // Returned directly.
                return showValue;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Passed by value.
                bool showValue = value;
                 // Changes the flag only.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_show_scale_value(Utilities.JAM.Lookup(Tag), showValue);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /** <summary>	
	Sets or gets visibility of title.
	</summary> 
	*/
        public  bool  TitleVisibility
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                  bool visibility;
                 // Read as a one-byte bool.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_title_visibility(Utilities.JAM.Lookup(Tag), out visibility);
                if (err != 0) throw NXException.Create(err);
                // Returned directly.
                return visibility;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Passed by value.
                bool visibility = value;
                 // Changes title visibility only.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_title_visibility(Utilities.JAM.Lookup(Tag), visibility);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /** <summary>	
	Sets or gets the value for this Block.
	</summary> 	
	*/
        public  int  Value
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                 int integerValue;
                 // Reads the live native value on every call. Nothing is cached, so two reads can
                 // differ if the dialog changed in between.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_value(Utilities.JAM.Lookup(Tag), out integerValue);
                if (err != 0) throw NXException.Create(err);
                // Returned as the native int.
                return integerValue;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // No check against MinimumValue, MaximumValue or the combo options is made here.
                // For example, setting 15 with a maximum of 10 goes straight to the native call.
                int integerValue = value;
                 // If the native side refuses the value, the nonzero code surfaces here as an
                 // NXException.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_value(Utilities.JAM.Lookup(Tag), integerValue);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /** <summary>	
	Sets or gets whether spinning wraps around between the limits.
	</summary> 
	*/
        public  bool  WrapSpin
        {
            get
            {
                 Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                  bool wrapSpin;
                 // Read as a one-byte bool.
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_get_wrap_spin(Utilities.JAM.Lookup(Tag), out wrapSpin);
                if (err != 0) throw NXException.Create(err);
                // Returned directly.
                return wrapSpin;
            
            }
            set
            {
                Utilities.JAM.StartCall();
                 Utilities.JAM.SetLicenseContext();
                // Passed by value.
                bool wrapSpin = value;
                 int err = JA_BLOCK_STYLER_INTEGER_BLOCK_set_wrap_spin(Utilities.JAM.Lookup(Tag), wrapSpin);
                // A nonzero return throws, and the wrap flag is then whatever the native side
                // kept.
                if (err != 0) throw NXException.Create(err);
            }
        }
}

}
}
