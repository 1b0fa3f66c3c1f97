/*
 * Exposes a tab page container's settings (active page, hidden pages, tabs per row, bitmap
 * quality, localization, value retention and its property list) as managed members, each
 * forwarding to one exported native function. Every getter and setter follows the same fixed
 * sequence: JAM.StartCall, then JAM.SetLicenseContext, then resolve the block's Tag to a native
 * handle with JAM.Lookup, call the import, and turn any nonzero return code into an NXException
 * via NXException.Create. No state is cached in managed code. Each read therefore reflects the
 * native control at that moment, and each write either returns normally or throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.Utilities;
using NXOpen.BlockStyler;


namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Inherits Tag from UIBlock, and every member relies on Tag naming a live block, because the
    /// native handle is looked up again on each call rather than stored in this class.
    /// </summary>
    public class TabControl : UIBlock
    {
        #region Unmanaged methods

        /// <summary>
        /// The native getter hands back a count and a pointer to an int buffer rather than a
        /// managed array; GetHiddenTabPages turns that pair into an int[] with JAM.ToIntArray. The
        /// managed import names drop the leading X of the exported EntryPoint names, and all
        /// imports use the Cdecl convention.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_get_hidden_tab_pages", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_get_hidden_tab_pages(IntPtr tabControl, out int numHiddenTabs, out IntPtr hiddenTabs);

        /// <summary>
        /// Takes the raw array plus a separate count, because a plain int[] marshals as a pointer
        /// to its first element and carries no length of its own.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_set_hidden_tab_pages", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_set_hidden_tab_pages(IntPtr tabControl, int numHiddenTabs, int[] hiddenTabs);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_get_active_page", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_get_active_page(IntPtr tabControl, out int pageIndex);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_set_active_page", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_set_active_page(IntPtr tabControl, int pageIndex);

        /// <summary>
        /// The out bool is marshaled as one byte (U1), so the native side is expected to write a
        /// single-byte boolean.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_get_high_quality_bitmap", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_get_high_quality_bitmap(IntPtr tabControl, [MarshalAs(UnmanagedType.U1)]out bool highQuality);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_set_high_quality_bitmap", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_set_high_quality_bitmap(IntPtr tabControl, bool highQuality);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_get_localize", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_get_localize(IntPtr tabControl, [MarshalAs(UnmanagedType.U1)]out bool localize);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_set_localize", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_set_localize(IntPtr tabControl, bool localize);

        /// <summary>
        /// Returns only a pointer; the Members getter treats a zero pointer as "no property list"
        /// and wraps any other value.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_get_members", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_get_members(IntPtr tabControl, out IntPtr members);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_get_retain_value", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_get_retain_value(IntPtr tabControl, [MarshalAs(UnmanagedType.U1)]out bool retain);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_set_retain_value", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_set_retain_value(IntPtr tabControl, bool retain);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_get_tabs_per_row", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_get_tabs_per_row(IntPtr tabControl, out int numTabs);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TAB_CONTROL_set_tabs_per_row", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TAB_CONTROL_set_tabs_per_row(IntPtr tabControl, int numTabs);

        #endregion

        #region Constructor

        /// <summary>
        /// Protected internal, so add-in code does not construct tab controls directly; instances
        /// come from within this library or from derived types.
        /// </summary>
        protected internal TabControl()
             : base()
        {
        }

        /// <summary>
        /// Hides UIBlock.initialize with new rather than overriding it, so a call through a UIBlock
        /// reference runs the base version. Here the result is the same either way, because this
        /// version only forwards to the base.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }

        #endregion
        #region Properties
        /// <summary>
        /// Returns the indices of the hidden tab pages.
        /// </summary>
        public int[] GetHiddenTabPages()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int returnCode;
            int numHiddenTabs;
            IntPtr hiddenTabs = System.IntPtr.Zero;
            // Example: if the native side reports a count of 2 and a buffer holding 1 and 3,
            // JAM.ToIntArray returns the array {1, 3}.
            returnCode = JA_BLOCK_STYLER_TAB_CONTROL_get_hidden_tab_pages(
                JAM.Lookup(Tag), out numHiddenTabs, out hiddenTabs);
            // Checked before the out values are used, so on failure the count and pointer are
            // never read.
            if (returnCode != 0) throw NXException.Create(returnCode);
            Int32[] __return_value;
            __return_value = JAM.ToIntArray(numHiddenTabs, hiddenTabs);
            return __return_value;
        }
        /// <summary>
        /// Sets the indices of the hidden tab pages.
        /// </summary>
        public void SetHiddenTabPages(int[] hiddenTabs)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int returnCode;
            // hiddenTabs.Length is evaluated while building the call, so a null array raises
            // NullReferenceException in managed code before the native function is reached.
            // Example: {0, 2} sends a count of 2 along with the array. The managed side neither
            // checks indices nor removes duplicates, and any rejection arrives as a nonzero return
            // code.
            returnCode = JA_BLOCK_STYLER_TAB_CONTROL_set_hidden_tab_pages(
                JAM.Lookup(Tag), hiddenTabs.Length, hiddenTabs);
            if (returnCode != 0) throw NXException.Create(returnCode);
        }

        /// <summary>
        /// Index of the active page.
        /// </summary>
        public int ActivePage
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                int pageIndex;
                // No cached value: every read of ActivePage goes to the native control, so two
                // reads can differ if the dialog changed in between.
                returnCode = JA_BLOCK_STYLER_TAB_CONTROL_get_active_page(
                    JAM.Lookup(Tag), out pageIndex);
                if (returnCode != 0) throw NXException.Create(returnCode);
                return pageIndex;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                // Passed through unchanged. A value such as -1, or an index past the last page, is
                // not rejected here and reaches the native setter as is.
                int pageIndex = value;
                returnCode = JA_BLOCK_STYLER_TAB_CONTROL_set_active_page(
                    JAM.Lookup(Tag), pageIndex);
                if (returnCode != 0) throw NXException.Create(returnCode);
                
            }
        }

        /// <summary>
        /// Quality of the returned image bitmap. 
        /// </summary>
        public bool HighQualityBitmap
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                bool highQuality;
                returnCode = JA_BLOCK_STYLER_TAB_CONTROL_get_high_quality_bitmap(
                    JAM.Lookup(Tag), out highQuality);
                if (returnCode != 0) throw NXException.Create(returnCode);
                return highQuality;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                bool highQuality = value;
                returnCode = JA_BLOCK_STYLER_TAB_CONTROL_set_high_quality_bitmap(
                    JAM.Lookup(Tag), highQuality);
                if (returnCode != 0) throw NXException.Create(returnCode);
                
            }
        }

        /// <summary>
        /// Whether the control is localized.
        /// </summary>
        public bool Localize
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                bool localize;
                returnCode = JA_BLOCK_STYLER_TAB_CONTROL_get_localize(
                    JAM.Lookup(Tag), out localize);
                if (returnCode != 0) throw NXException.Create(returnCode);
                return localize;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                bool localize = value;
                returnCode = JA_BLOCK_STYLER_TAB_CONTROL_set_localize(
                    JAM.Lookup(Tag), localize);
                if (returnCode != 0) throw NXException.Create(returnCode);
                
            }
        }

        /// <summary>
        /// Properties of the tab control. Use this object to set and manage the associated properties. 
        /// </summary>
        public NXOpen.BlockStyler.PropertyList Members
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                NXOpen.BlockStyler.PropertyList __return_value;
                int __returnCode;
                IntPtr members;
                __returnCode = JA_BLOCK_STYLER_TAB_CONTROL_get_members(
                    JAM.Lookup(Tag), out members);
                // A nonzero code throws first. Only on success is the pointer examined, and a zero
                // pointer yields null, so callers must check for null before using the list.
                if (__returnCode != 0) throw NXException.Create(__returnCode);
                if (members == System.IntPtr.Zero)
                {
                    __return_value = null;
                }
                else
                {
                    // A fresh PropertyList wrapper is built on every read, so two reads of Members
                    // return different objects even for the same native pointer; compare contents,
                    // not references.
                    __return_value = new PropertyList(members);
                }
                return __return_value;
            }
        }

        /// <summary>
        /// Defines whether the value of the control is retained. 
        /// </summary>
        public bool RetainValue
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                bool retain;
                returnCode = JA_BLOCK_STYLER_TAB_CONTROL_get_retain_value(
                    JAM.Lookup(Tag), out retain);
                if (returnCode != 0) throw NXException.Create(returnCode);
                return retain;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                bool retain = value;
                returnCode = JA_BLOCK_STYLER_TAB_CONTROL_set_retain_value(
                    JAM.Lookup(Tag), retain);
                if (returnCode != 0) throw NXException.Create(returnCode);
                
            }
        }
        
        /// <summary>
        /// Number of tabs per row. 
        /// </summary>
        public int TabsPerRow
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                int numTabs;
                returnCode = JA_BLOCK_STYLER_TAB_CONTROL_get_tabs_per_row(
                    JAM.Lookup(Tag), out numTabs);
                if (returnCode != 0) throw NXException.Create(returnCode);
                return numTabs;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                int numTabs = value;
                // As with ActivePage, there is no range check in managed code: zero or a negative
                // count is forwarded, and any refusal surfaces as an NXException.
                returnCode = JA_BLOCK_STYLER_TAB_CONTROL_set_tabs_per_row(
                    JAM.Lookup(Tag), numTabs);
                if (returnCode != 0) throw NXException.Create(returnCode);
                
            }
        }

        #endregion

    }
}
