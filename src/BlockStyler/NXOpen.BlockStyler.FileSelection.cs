/*
 * Exposes a file selection block's filter, path and retain-string-value setting as properties, and
 * every read or write goes straight to the native block styler library. Each accessor follows the
 * same sequence: JAM.StartCall, JAM.SetLicenseContext, resolve the block's Tag to a native handle
 * with JAM.Lookup, call the native entry point, then turn any nonzero return code into an
 * exception from NXException.Create. Strings cross the boundary as native text pointers made by
 * JAM.ToText and read back with JAM.ToStringFromText. No value is held in a managed field, so
 * every get reflects the native block's current state.
 */
using NXOpen;
using NXOpen.Utilities;
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
namespace NXOpen.BlockStyler
{
    public class FileSelection : UIBlock
    {
        /// <summary>
        /// Each native entry point returns an int status where zero means success, takes the handle
        /// obtained from JAM.Lookup(Tag), and hands results back through out parameters.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_FILE_SELECTION_get_filter", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_FILE_SELECTION_get_filter(IntPtr fileBrowser, out IntPtr filterString);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_FILE_SELECTION_set_filter", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_FILE_SELECTION_set_filter(IntPtr fileBrowser, IntPtr filterString);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_FILE_SELECTION_get_path", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_FILE_SELECTION_get_path(IntPtr fileBrowser, out IntPtr path);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_FILE_SELECTION_set_path", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_FILE_SELECTION_set_path(IntPtr fileBrowser, IntPtr path);

        /// <summary>
        /// The out flag is marshaled as a single byte (UnmanagedType.U1).
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_FILE_SELECTION_get_retain_string_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_FILE_SELECTION_get_retain_string_value(IntPtr fileBrowser, [MarshalAs(UnmanagedType.U1)] out bool retainStringValue);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_FILE_SELECTION_set_retain_string_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_FILE_SELECTION_set_retain_string_value(IntPtr fileBrowser, bool retainStringValue);

        /// <summary>
        /// Protected internal with no arguments, so only this assembly or a subclass can construct
        /// one; the Tag every accessor passes to JAM.Lookup is inherited from UIBlock.
        /// </summary>
        protected internal FileSelection() : 
                base()
        {
        }

        /// <summary>
        /// Hides UIBlock.initialize with new and only forwards to it, so FileSelection adds no
        /// setup of its own; a call made through a UIBlock reference reaches the base version
        /// directly.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }

        public string Filter
        {
            get
            {
                IntPtr tmp_filterString = IntPtr.Zero;
                int exception_result = 0;
                {
                    // StartCall, then SetLicenseContext, then the native function is the order
                    // kept in every accessor here.
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    exception_result = JA_BLOCK_STYLER_FILE_SELECTION_get_filter(JAM.Lookup(Tag), out tmp_filterString);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
                // Reached only when the status was zero; on failure the exception leaves before
                // the returned pointer is converted.
                return JAM.ToStringFromText(tmp_filterString);
            }

            set
            {
                IntPtr tmp_filterString = IntPtr.Zero;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    // The managed string becomes a native text pointer for the call, and TextFree
                    // runs right after it and before the status check, so the buffer is released
                    // whether the call succeeded or failed.
                    tmp_filterString = JAM.ToText(value);
                    exception_result = JA_BLOCK_STYLER_FILE_SELECTION_set_filter(JAM.Lookup(Tag), tmp_filterString);
                    JAM.TextFree(tmp_filterString);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
            }
        }

        /// <summary>
        /// Same round trip as Filter but against the path entry points; the native block is the
        /// only store of the value.
        /// </summary>
        public string Path
        {
            get
            {
                IntPtr tmp_path = IntPtr.Zero;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    exception_result = JA_BLOCK_STYLER_FILE_SELECTION_get_path(JAM.Lookup(Tag), out tmp_path);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
                return JAM.ToStringFromText(tmp_path);
            }

            set
            {
                IntPtr tmp_path = IntPtr.Zero;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    tmp_path = JAM.ToText(value);
                    exception_result = JA_BLOCK_STYLER_FILE_SELECTION_set_path(JAM.Lookup(Tag), tmp_path);
                    JAM.TextFree(tmp_path);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
            }
        }

        /// <summary>
        /// Whether the block keeps the typed text; the getter returns whatever flag the native call
        /// wrote, with no managed default.
        /// </summary>
        public bool RetainStringValue
        {
            get
            {
                bool tmp_retainStringValue;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    exception_result = JA_BLOCK_STYLER_FILE_SELECTION_get_retain_string_value(JAM.Lookup(Tag), out tmp_retainStringValue);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
                return tmp_retainStringValue;
            }

            set
            {
                bool tmp_retainStringValue = false;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    // Staged in a local with no managed check or conversion, so any rejection
                    // comes back only as a nonzero status.
                    tmp_retainStringValue = value;
                    exception_result = JA_BLOCK_STYLER_FILE_SELECTION_set_retain_string_value(JAM.Lookup(Tag), tmp_retainStringValue);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
            }
        }
    }
}
