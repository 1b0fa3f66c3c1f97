/*
 * Gives managed access to a table layout block's settings: whether it shows column labels, how
 * many columns it has, bitmap quality, localization, value retention and its property list. Each
 * getter and setter calls JAM.StartCall and JAM.SetLicenseContext, resolves the block's Tag to a
 * native handle with JAM.Lookup, and calls one exported native function. It then throws the
 * NXException built by NXException.Create when the returned code is nonzero. Nothing is cached on
 * the managed side, so values come from and go to the native table at the moment of the call.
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
    /// Follows the same call pattern as TabControl but has no array members, so every import here
    /// exchanges a single int, bool or pointer with the native side.
    /// </summary>
    public class Table : UIBlock
    {
        #region Unmanaged methods

        /// <summary>
        /// The out bool is marshaled as a single byte (U1); the parameter name hasLables stands as
        /// declared and has no effect on marshaling.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TABLE_get_has_column_labels", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TABLE_get_has_column_labels(IntPtr tableLayout, [MarshalAs(UnmanagedType.U1)]out bool hasLables);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TABLE_set_has_column_labels", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TABLE_set_has_column_labels(IntPtr tableLayout, bool hasLables);

        /// <summary>
        /// Tables import their own bitmap-quality functions, whose entry points differ from the tab
        /// control's only in the TABLE prefix, so the two classes never share a native call.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TABLE_get_high_quality_bitmap", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TABLE_get_high_quality_bitmap(IntPtr tableLayout, [MarshalAs(UnmanagedType.U1)]out bool highQuality);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TABLE_set_high_quality_bitmap", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TABLE_set_high_quality_bitmap(IntPtr tableLayout, bool highQuality);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TABLE_get_localize", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TABLE_get_localize(IntPtr tableLayout, [MarshalAs(UnmanagedType.U1)]out bool localize);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TABLE_set_localize", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TABLE_set_localize(IntPtr tableLayout, bool localize);

        /// <summary>
        /// Yields only a pointer, which the Members getter maps either to null or to a new
        /// PropertyList.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TABLE_get_members", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TABLE_get_members(IntPtr tableLayout, out IntPtr members);

        /// <summary>
        /// The column count is exchanged as a plain int in both directions.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TABLE_get_number_of_columns", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TABLE_get_number_of_columns(IntPtr tableLayout, out int numColumn);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TABLE_set_number_of_columns", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TABLE_set_number_of_columns(IntPtr tableLayout, int numColumn);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TABLE_get_retain_value", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TABLE_get_retain_value(IntPtr tableLayout, [MarshalAs(UnmanagedType.U1)]out bool retain);

        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_TABLE_set_retain_value", CallingConvention=CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_TABLE_set_retain_value(IntPtr tableLayout, bool retain);

        #endregion

        #region Constructor

        /// <summary>
        /// Protected internal constructor: tables are created by this library or by derived types,
        /// not with new in add-in code.
        /// </summary>
        protected internal Table()
             : base()
        {
        }

        /// <summary>
        /// Uses new to hide UIBlock.initialize, so which version runs depends on the static type of
        /// the reference; this one only forwards to the base.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }

        #endregion
        #region Properties
        
        /// <summary>
        /// Whether the table has column labels. 
        /// </summary>
        public bool HasColumnLabels
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                bool hasColumnLabels;
                // Each read asks the native table again, so the value reflects any change made
                // since the last read.
                returnCode = JA_BLOCK_STYLER_TABLE_get_has_column_labels(
                    JAM.Lookup(Tag), out hasColumnLabels);
                // Checked before the out value is used, so on failure the getter throws instead of
                // returning a default false.
                if (returnCode != 0) throw NXException.Create(returnCode);
                return hasColumnLabels;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                // Forwarded without any check; turning labels on or off takes effect only if the
                // native call returns zero, and otherwise an exception is thrown.
                bool hasColumnLabels = value;
                returnCode = JA_BLOCK_STYLER_TABLE_set_has_column_labels(
                    JAM.Lookup(Tag), hasColumnLabels);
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
                returnCode = JA_BLOCK_STYLER_TABLE_get_high_quality_bitmap(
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
                returnCode = JA_BLOCK_STYLER_TABLE_set_high_quality_bitmap(
                    JAM.Lookup(Tag), highQuality);
                if (returnCode != 0) throw NXException.Create(returnCode);
                
            }
        }

        /// <summary>
        /// Whether the table is localized. 
        /// </summary>
        public bool Localize
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                bool localize;
                returnCode = JA_BLOCK_STYLER_TABLE_get_localize(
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
                returnCode = JA_BLOCK_STYLER_TABLE_set_localize(
                    JAM.Lookup(Tag), localize);
                if (returnCode != 0) throw NXException.Create(returnCode);
                
            }
        }

        /// <summary>
        /// Properties of the table. Use this object to set and manage the associated properties. 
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
                __returnCode = JA_BLOCK_STYLER_TABLE_get_members(
                    JAM.Lookup(Tag), out members);
                if (__returnCode != 0) throw NXException.Create(__returnCode);
                // After a successful call, a zero pointer gives null, so callers need a null check
                // before reading properties from the result.
                if (members == System.IntPtr.Zero)
                {
                    __return_value = null;
                }
                else
                {
                    // Every read builds a new PropertyList wrapper, so repeated reads return
                    // distinct objects even for the same native list.
                    __return_value = new PropertyList(members);
                }
                return __return_value;
            }
        }

        /// <summary>
        /// Number of columns in the table. 
        /// </summary>
        public int NumberOfColumns
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                int numColumn;
                // Returns the native count directly; the managed side keeps no copy to compare
                // against.
                returnCode = JA_BLOCK_STYLER_TABLE_get_number_of_columns(
                    JAM.Lookup(Tag), out numColumn);
                if (returnCode != 0) throw NXException.Create(returnCode);
                return numColumn;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int returnCode;
                // Not range checked here: 0 or a negative count goes to the native setter
                // unchanged, and any refusal comes back as an NXException. A later read returns
                // what the native table holds, not this assigned value.
                int numColumn = value;
                returnCode = JA_BLOCK_STYLER_TABLE_set_number_of_columns(
                    JAM.Lookup(Tag), numColumn);
                if (returnCode != 0) throw NXException.Create(returnCode);
                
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
                returnCode = JA_BLOCK_STYLER_TABLE_get_retain_value(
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
                // A failed call throws, so code that runs after an assignment that returned
                // normally can rely on the native setter having returned zero.
                returnCode = JA_BLOCK_STYLER_TABLE_set_retain_value(
                    JAM.Lookup(Tag), retain);
                if (returnCode != 0) throw NXException.Create(returnCode);
                
            }
        }
        #endregion
    }
}
