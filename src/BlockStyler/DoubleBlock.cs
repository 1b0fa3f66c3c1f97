/*
 * Exposes a dialog block's numeric entry control to managed add-in code by forwarding every read
 * and write to exported functions in the libnxblockstyler native library. Each public member runs
 * the same sequence: JAM.StartCall, then JAM.SetLicenseContext, then JAM.Lookup on the inherited
 * Tag to get the native handle, then the native call, then a check of its integer result, where
 * any nonzero code becomes a thrown NXException. Nothing is cached on the managed side, so every
 * read goes back to the native block. Strings cross as native text pointers built and released
 * through JAM helpers, and arrays come back as a count plus a pointer.
 */
namespace NXOpen.BlockStyler
{
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Declares no fields of its own, so all state lives in the native block reached through the
    /// inherited Tag. Every value assigned here is forwarded as given. No member checks ranges or
    /// the relation between limits and increments, and the native side reports any problem only
    /// through its return code. Each property access is a separate native round trip, so reading
    /// the same property twice costs two calls and can give two different answers if the native
    /// block changed in between.
    /// </summary>
    public class DoubleBlock : UIBlock
    {
        /// <summary>
        /// Every import uses the cdecl convention, where the caller pops the arguments, and
        /// SuppressUnmanagedCodeSecurity, which skips the per-call stack walk for unmanaged code
        /// permission. The managed name differs from the EntryPoint by its leading X, and the
        /// EntryPoint alone decides which native symbol is bound, so renaming a managed method
        /// keeps it bound to the same export. This import fills a count and a pointer to text
        /// entries through its two out parameters.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_balloon_tooltip_layout_members"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_balloon_tooltip_layout_members(IntPtr doubleBlock, out int numLayout, out IntPtr layoutStrings);
        /// <summary>
        /// The combo choices come back as a count plus a raw pointer rather than a marshalled
        /// double array, because the length is only known after the call. GetComboOptions turns the
        /// pair into a managed array.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_combo_options"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_combo_options(IntPtr doubleBlock, out int numOption, out IntPtr optionValue);
        /// <summary>
        /// The managed double array is passed directly. Interop only guarantees the array's memory
        /// for the duration of this call. numOption tells the native side how many elements to read
        /// from it.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_combo_options"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_combo_options(IntPtr doubleBlock, int numOption, double[] optionValue);
        /// <summary>
        /// Same count-plus-pointer shape as the tooltip layout member list, here for the
        /// presentation style names.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_presentation_style_members"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_presentation_style_members(IntPtr doubleBlock, out int numMembers, out IntPtr memberStrings);
        /// <summary>
        /// Boolean getters marshal their out flag as UnmanagedType.U1, a one-byte value. The
        /// default marshalling for bool is a four-byte value, so removing the attribute would
        /// change how many bytes are read back.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_adaptive_scale_limits"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_adaptive_scale_limits(IntPtr doubleBlock, [MarshalAs(UnmanagedType.U1)] out bool scaleLimits);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_adaptive_scale_limits"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_adaptive_scale_limits(IntPtr doubleBlock, bool scaleLimits);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_balloon_tooltip_image"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_balloon_tooltip_image(IntPtr doubleBlock, out IntPtr imageString);
        /// <summary>
        /// String setters take IntPtr rather than string, so the CharSet.Ansi setting never
        /// converts anything here. The callers build the native text with JAM.ToText and release it
        /// with JAM.TextFree.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_balloon_tooltip_image"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_balloon_tooltip_image(IntPtr doubleBlock, IntPtr imageString);
        /// <summary>
        /// Settings with a fixed set of choices travel as text. The getter returns the current
        /// name, and the matching Get...Members method lists the names the block reports.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_balloon_tooltip_layout_as_string"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_balloon_tooltip_layout_as_string(IntPtr doubleBlock, out IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_balloon_tooltip_layout_as_string"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_balloon_tooltip_layout_as_string(IntPtr doubleBlock, IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_balloon_tooltip_text"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_balloon_tooltip_text(IntPtr doubleBlock, out IntPtr balloonTooltipText);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_balloon_tooltip_text"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_balloon_tooltip_text(IntPtr doubleBlock, IntPtr balloonTooltipText);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_bitmap"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_bitmap(IntPtr doubleBlock, out IntPtr bitmapString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_bitmap"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_bitmap(IntPtr doubleBlock, IntPtr bitmapString);
        /// <summary>
        /// Numeric settings move a plain double, by value or through an out parameter. This needs
        /// no marshalling attributes because double has the same layout on both sides.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_increment"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_increment(IntPtr doubleBlock, out double increment);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_increment"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_increment(IntPtr doubleBlock, double increment);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_line_increment"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_line_increment(IntPtr doubleBlock, out double lineIncrement);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_line_increment"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_line_increment(IntPtr doubleBlock, double lineIncrement);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_localize"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_localize(IntPtr doubleBlock, [MarshalAs(UnmanagedType.U1)] out bool localize);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_localize"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_localize(IntPtr doubleBlock, bool localize);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_max_inclusive"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_max_inclusive(IntPtr doubleBlock, [MarshalAs(UnmanagedType.U1)] out bool maxInclusive);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_max_inclusive"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_max_inclusive(IntPtr doubleBlock, bool maxInclusive);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_maximum_value"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_maximum_value(IntPtr doubleBlock, out double maxValue);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_maximum_value"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_maximum_value(IntPtr doubleBlock, double maxValue);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_min_inclusive"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_min_inclusive(IntPtr doubleBlock, [MarshalAs(UnmanagedType.U1)] out bool minInclusive);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_min_inclusive"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_min_inclusive(IntPtr doubleBlock, bool minInclusive);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_minimum_value"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_minimum_value(IntPtr doubleBlock, out double minValue);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_minimum_value"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_minimum_value(IntPtr doubleBlock, double minValue);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_page_increment"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_page_increment(IntPtr doubleBlock, out double pageIncrement);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_page_increment"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_page_increment(IntPtr doubleBlock, double pageIncrement);
        /// <summary>
        /// Text counterpart for presentation style. It pairs with the member list import above in
        /// the same way the balloon tooltip layout imports pair.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_presentation_style_as_string"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_presentation_style_as_string(IntPtr doubleBlock, out IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_presentation_style_as_string"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_presentation_style_as_string(IntPtr doubleBlock, IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_read_only_value"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_read_only_value(IntPtr doubleBlock, [MarshalAs(UnmanagedType.U1)] out bool readOnly);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_read_only_value"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_read_only_value(IntPtr doubleBlock, bool readOnly);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_retain_value"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_retain_value(IntPtr doubleBlock, [MarshalAs(UnmanagedType.U1)] out bool retain);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_retain_value"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_retain_value(IntPtr doubleBlock, bool retain);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_scale_limits"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_scale_limits(IntPtr doubleBlock, [MarshalAs(UnmanagedType.U1)] out bool scaleLimits);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_scale_limits"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_scale_limits(IntPtr doubleBlock, bool scaleLimits);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_scale_max_limit_label"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_scale_max_limit_label(IntPtr doubleBlock, out IntPtr maxLimitLabel);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_scale_max_limit_label"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_scale_max_limit_label(IntPtr doubleBlock, IntPtr maxLimitLabel);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_scale_min_limit_label"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_scale_min_limit_label(IntPtr doubleBlock, out IntPtr minLimitLabel);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_scale_min_limit_label"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_scale_min_limit_label(IntPtr doubleBlock, IntPtr minLimitLabel);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_show_scale_value"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_show_scale_value(IntPtr doubleBlock, [MarshalAs(UnmanagedType.U1)] out bool showValue);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_show_scale_value"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_show_scale_value(IntPtr doubleBlock, bool showValue);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_title_visibility"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_title_visibility(IntPtr doubleBlock, [MarshalAs(UnmanagedType.U1)] out bool visibility);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_title_visibility"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_title_visibility(IntPtr doubleBlock, bool visibility);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_value"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_value(IntPtr doubleBlock, out double doubleValue);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_value"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_value(IntPtr doubleBlock, double doubleValue);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_get_wrap_spin"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_get_wrap_spin(IntPtr doubleBlock, [MarshalAs(UnmanagedType.U1)] out bool wrapSpin);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_DOUBLE_BLOCK_set_wrap_spin"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_DOUBLE_BLOCK_set_wrap_spin(IntPtr doubleBlock, bool wrapSpin);
        /// <summary>
        /// Being protected internal, this constructor can only be reached from code in this
        /// assembly or from a derived class. It does no work.
        /// </summary>
        protected internal DoubleBlock()
        {
        }

        /// <summary>
        /// Adds nothing to the base setup and only delegates to UIBlock.initialize. It is internal,
        /// so only code inside this assembly can run it.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Returns the names the native block reports for its balloon tooltip layout, one string
        /// per entry. The native call fills a count and a pointer, and JAM.ToStringArrayFromText
        /// builds the managed array from that pair. On a nonzero code the throw happens before any
        /// conversion, so the pointer is never read after a failure.
        /// </summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // StartCall runs before SetLicenseContext, and both run before the native call. Every
            // member of this class keeps that order, so a new member should copy it.
            JAM.StartCall();
            JAM.SetLicenseContext();
            int num;
            IntPtr ptr = IntPtr.Zero;
            // Lookup is called on every access instead of storing the native handle in a field, so
            // this class never holds a handle that could outlive its lookup.
            int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_balloon_tooltip_layout_members(JAM.Lookup(base.Tag), out num, out ptr);
            // Any nonzero code counts as failure. The out values are then ignored and
            // NXException.Create builds the exception from the code.
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return JAM.ToStringArrayFromText(num, ptr);
        }

        /// <summary>
        /// Reads the current combo choices as a new managed array. Changing the returned array does
        /// not affect the block until it is passed back through SetComboOptions.
        /// </summary>
        public double[] GetComboOptions()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int num;
            IntPtr ptr = IntPtr.Zero;
            int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_combo_options(JAM.Lookup(base.Tag), out num, out ptr);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return JAM.ToDoubleArray(num, ptr);
        }

        /// <summary>
        /// Replaces the combo choices with the given array, keeping its order. For {0.5, 1.0, 2.0}
        /// the native call receives numOption 3 and the array itself. An empty array sends a count
        /// of zero. A null array throws NullReferenceException when Length is read; by then
        /// StartCall and SetLicenseContext have already run, but the native setter has not.
        /// </summary>
        public void SetComboOptions(double[] optionValue)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The count and the data come from the same array object, so numOption always equals
            // the number of elements passed.
            int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_combo_options(JAM.Lookup(base.Tag), optionValue.Length, optionValue);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Lists the presentation style names the native block reports, using the same
        /// count-plus-pointer conversion as GetBalloonTooltipLayoutMembers. Only the entry point
        /// differs.
        /// </summary>
        public string[] GetPresentationStyleMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int num;
            IntPtr ptr = IntPtr.Zero;
            int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_presentation_style_members(JAM.Lookup(base.Tag), out num, out ptr);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return JAM.ToStringArrayFromText(num, ptr);
        }

        /// <summary>
        /// This flag has its own native getter and setter, separate from ScaleLimits. Assigning one
        /// sends nothing to the other's entry point, so the two must be set independently.
        /// </summary>
        public bool AdaptiveScaleLimits
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool scaleLimits;
                // The out flag is returned only when the code is zero. On failure the method exits
                // by the throw, and the flag's value is never seen.
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_adaptive_scale_limits(JAM.Lookup(base.Tag), out scaleLimits);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return scaleLimits;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool scaleLimits = value;
                // The setter passes the flag straight through. Assigning the same value twice
                // still makes two native calls, because nothing compares against the current
                // state.
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_adaptive_scale_limits(JAM.Lookup(base.Tag), scaleLimits);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Text properties share one shape. The getter converts the returned pointer with
        /// JAM.ToStringFromText only after the code check. The setter builds native text from
        /// value, calls native code, frees the text, and only then checks the code.
        /// </summary>
        public string BalloonTooltipImage
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr imageString;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_balloon_tooltip_image(JAM.Lookup(base.Tag), out imageString);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                // The conversion comes after the error check, so a pointer from a failed call is
                // never read.
                return JAM.ToStringFromText(imageString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The native text made here belongs to this setter for the length of the call and
                // is released two lines below.
                IntPtr ptr = JAM.ToText(value);
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_balloon_tooltip_image(JAM.Lookup(base.Tag), ptr);
                // TextFree runs before the error check, so the buffer is released whether the
                // native call succeeded or returned an error code. Moving it after the throw would
                // leave the buffer unreleased on every failure.
                JAM.TextFree(ptr);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Reads and writes the balloon tooltip layout by name. The names
        /// GetBalloonTooltipLayoutMembers returns are the ones the block reports for this setting.
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_balloon_tooltip_layout_as_string(JAM.Lookup(base.Tag), out enumString);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return JAM.ToStringFromText(enumString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr ptr = JAM.ToText(value);
                // A name the native block does not accept comes back as a nonzero code. This
                // surfaces only after the text buffer has been freed.
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_balloon_tooltip_layout_as_string(JAM.Lookup(base.Tag), ptr);
                JAM.TextFree(ptr);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Reading returns whatever the native block reports now, not a cached copy of the last
        /// assignment. A value changed by native code shows up on the next read.
        /// </summary>
        public string BalloonTooltipText
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr balloonTooltipText;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_balloon_tooltip_text(JAM.Lookup(base.Tag), out balloonTooltipText);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return JAM.ToStringFromText(balloonTooltipText);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr ptr = JAM.ToText(value);
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_balloon_tooltip_text(JAM.Lookup(base.Tag), ptr);
                JAM.TextFree(ptr);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Uses the same text round trip as the tooltip properties but its own native entry points.
        /// It is independent of BalloonTooltipImage.
        /// </summary>
        public string Bitmap
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr bitmapString;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_bitmap(JAM.Lookup(base.Tag), out bitmapString);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return JAM.ToStringFromText(bitmapString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr ptr = JAM.ToText(value);
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_bitmap(JAM.Lookup(base.Tag), ptr);
                JAM.TextFree(ptr);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// There are three step sizes, Increment, LineIncrement and PageIncrement, each with its
        /// own native pair. None is computed from another in this class, so assigning Increment
        /// sends nothing to the other two entry points.
        /// </summary>
        public double Increment
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double increment;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_increment(JAM.Lookup(base.Tag), out increment);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return increment;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double increment = value;
                // The double is passed as given, including zero, negative values or NaN. Whether
                // it is accepted shows only in the returned code.
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_increment(JAM.Lookup(base.Tag), increment);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// A separate step size from Increment and PageIncrement, read and written through its own
        /// native calls.
        /// </summary>
        public double LineIncrement
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double lineIncrement;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_line_increment(JAM.Lookup(base.Tag), out lineIncrement);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return lineIncrement;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double lineIncrement = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_line_increment(JAM.Lookup(base.Tag), lineIncrement);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// A plain boolean round trip. The getter relies on the one-byte marshalling declared on
        /// its import.
        /// </summary>
        public bool Localize
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool localize;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_localize(JAM.Lookup(base.Tag), out localize);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return localize;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool localize = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_localize(JAM.Lookup(base.Tag), localize);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// The upper limit and its inclusive flag are separate calls. Setting both takes two round
        /// trips, and between them the native block holds the new limit with the old flag, or the
        /// reverse.
        /// </summary>
        public bool MaxInclusive
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool maxInclusive;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_max_inclusive(JAM.Lookup(base.Tag), out maxInclusive);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return maxInclusive;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool maxInclusive = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_max_inclusive(JAM.Lookup(base.Tag), maxInclusive);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Nothing here compares MaximumValue with MinimumValue or with Value. Any rule that ties
        /// them together is enforced, if at all, by native code through the return code.
        /// </summary>
        public double MaximumValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double maxValue;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_maximum_value(JAM.Lookup(base.Tag), out maxValue);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return maxValue;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double maxValue = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_maximum_value(JAM.Lookup(base.Tag), maxValue);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Mirrors MaxInclusive for the lower limit. It is independent of MinimumValue in this
        /// class, so each must be assigned on its own.
        /// </summary>
        public bool MinInclusive
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool minInclusive;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_min_inclusive(JAM.Lookup(base.Tag), out minInclusive);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return minInclusive;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool minInclusive = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_min_inclusive(JAM.Lookup(base.Tag), minInclusive);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// When moving a range from 0..10 to 20..30, setting MinimumValue first briefly gives the
        /// native block 20..10. Setting MaximumValue to 30 first keeps every intermediate pair
        /// ordered: 0..30, then 20..30. This class does not pick an order.
        /// </summary>
        public double MinimumValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double minValue;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_minimum_value(JAM.Lookup(base.Tag), out minValue);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return minValue;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double minValue = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_minimum_value(JAM.Lookup(base.Tag), minValue);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// The third step size. Like the other two, it is sent to native code as given, with no
        /// relation to the range from MinimumValue to MaximumValue checked here.
        /// </summary>
        public double PageIncrement
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double pageIncrement;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_page_increment(JAM.Lookup(base.Tag), out pageIncrement);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return pageIncrement;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double pageIncrement = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_page_increment(JAM.Lookup(base.Tag), pageIncrement);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// The presentation style chosen by name. GetPresentationStyleMembers gives the names the
        /// native block reports.
        /// </summary>
        public string PresentationStyleAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_presentation_style_as_string(JAM.Lookup(base.Tag), out enumString);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return JAM.ToStringFromText(enumString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The same build, call, free and then check sequence as the other text setters.
                // The free must stay between the call and the throw.
                IntPtr ptr = JAM.ToText(value);
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_presentation_style_as_string(JAM.Lookup(base.Tag), ptr);
                JAM.TextFree(ptr);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// A plain flag round trip. Assigning it does not stop Value from being assigned through
        /// this class, because the setter for Value never reads this flag.
        /// </summary>
        public bool ReadOnlyValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool readOnly;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_read_only_value(JAM.Lookup(base.Tag), out readOnly);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return readOnly;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool readOnly = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_read_only_value(JAM.Lookup(base.Tag), readOnly);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// A flag held by the native block. This class only reads and writes it, and does nothing
        /// else with it.
        /// </summary>
        public bool RetainValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool retain;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_retain_value(JAM.Lookup(base.Tag), out retain);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return retain;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool retain = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_retain_value(JAM.Lookup(base.Tag), retain);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Distinct from AdaptiveScaleLimits, with its own native pair. Reading one never returns
        /// the other's state.
        /// </summary>
        public bool ScaleLimits
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool scaleLimits;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_scale_limits(JAM.Lookup(base.Tag), out scaleLimits);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return scaleLimits;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool scaleLimits = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_scale_limits(JAM.Lookup(base.Tag), scaleLimits);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// The label text for the upper end of the scale, carried by the usual text round trip. It
        /// has no managed link to MaximumValue.
        /// </summary>
        public string ScaleMaxLimitLabel
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr maxLimitLabel;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_scale_max_limit_label(JAM.Lookup(base.Tag), out maxLimitLabel);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return JAM.ToStringFromText(maxLimitLabel);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr ptr = JAM.ToText(value);
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_scale_max_limit_label(JAM.Lookup(base.Tag), ptr);
                JAM.TextFree(ptr);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// The lower-end counterpart of ScaleMaxLimitLabel, with the same buffer handling and the
        /// same error behaviour.
        /// </summary>
        public string ScaleMinLimitLabel
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr minLimitLabel;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_scale_min_limit_label(JAM.Lookup(base.Tag), out minLimitLabel);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return JAM.ToStringFromText(minLimitLabel);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr ptr = JAM.ToText(value);
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_scale_min_limit_label(JAM.Lookup(base.Tag), ptr);
                JAM.TextFree(ptr);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Separate from ScaleLimits and AdaptiveScaleLimits. Each flag is read and written only
        /// through its own entry point.
        /// </summary>
        public bool ShowScaleValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showValue;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_show_scale_value(JAM.Lookup(base.Tag), out showValue);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return showValue;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showValue = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_show_scale_value(JAM.Lookup(base.Tag), showValue);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// A boolean round trip like the others. Its getter's out flag is marshalled as a single
        /// byte.
        /// </summary>
        public bool TitleVisibility
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool visibility;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_title_visibility(JAM.Lookup(base.Tag), out visibility);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return visibility;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool visibility = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_title_visibility(JAM.Lookup(base.Tag), visibility);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// The block's current number. Assigning it sends the double to native code with no check
        /// against MinimumValue, MaximumValue or the inclusive flags; any rejection comes back as a
        /// nonzero code and is thrown as NXException.
        /// </summary>
        public double Value
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double doubleValue;
                // Reading goes to native code every time, so a value typed into the dialog since
                // the last read is returned here.
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_value(JAM.Lookup(base.Tag), out doubleValue);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return doubleValue;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double doubleValue = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_value(JAM.Lookup(base.Tag), doubleValue);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Another flag with its own native pair. Like every other member, it throws on a nonzero
        /// code and returns nothing partial.
        /// </summary>
        public bool WrapSpin
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool wrapSpin;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_get_wrap_spin(JAM.Lookup(base.Tag), out wrapSpin);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return wrapSpin;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool wrapSpin = value;
                int errorCode = JA_BLOCK_STYLER_DOUBLE_BLOCK_set_wrap_spin(JAM.Lookup(base.Tag), wrapSpin);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
    }
}
