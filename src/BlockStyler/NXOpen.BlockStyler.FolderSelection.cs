/*
 * Gives a folder selection block a Path and a RetainStringValue property, each of which reads or
 * writes the native block on every access with no managed copy kept. Each accessor runs
 * JAM.StartCall and JAM.SetLicenseContext, passes the handle from JAM.Lookup(Tag) to the native
 * entry point, and throws the NXException built from any nonzero status. Unlike the file selection
 * block there is no filter, only the path and the retain flag.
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
    public class FolderSelection : UIBlock
    {
        /// <summary>
        /// Status-returning native entry points: zero means success, and the path comes back as a
        /// native text pointer through the out parameter.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_FOLDER_SELECTION_get_path", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_FOLDER_SELECTION_get_path(IntPtr folderBrowser, out IntPtr path);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_FOLDER_SELECTION_set_path", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_FOLDER_SELECTION_set_path(IntPtr folderBrowser, IntPtr path);

        /// <summary>
        /// The out flag is marshaled as a single byte.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_FOLDER_SELECTION_get_retain_string_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_FOLDER_SELECTION_get_retain_string_value(IntPtr folderBrowser, [MarshalAs(UnmanagedType.U1)] out bool retainStringValue);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_FOLDER_SELECTION_set_retain_string_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_FOLDER_SELECTION_set_retain_string_value(IntPtr folderBrowser, bool retainStringValue);

        /// <summary>
        /// Constructible only inside this assembly or by a subclass; the Tag every accessor passes
        /// to JAM.Lookup is inherited from UIBlock.
        /// </summary>
        protected internal FolderSelection() : 
                base()
        {
        }

        /// <summary>
        /// Hides the base initialize with new and simply forwards to it.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }

        public string Path
        {
            get
            {
                IntPtr tmp_path = IntPtr.Zero;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    exception_result = JA_BLOCK_STYLER_FOLDER_SELECTION_get_path(JAM.Lookup(Tag), out tmp_path);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
                // Reached only when the status was zero, so a failed call never converts the
                // pointer.
                return JAM.ToStringFromText(tmp_path);
            }

            set
            {
                IntPtr tmp_path = IntPtr.Zero;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    // The native text made here is freed by TextFree before the status check, so
                    // it is released even when set_path fails and the exception is thrown.
                    tmp_path = JAM.ToText(value);
                    exception_result = JA_BLOCK_STYLER_FOLDER_SELECTION_set_path(JAM.Lookup(Tag), tmp_path);
                    JAM.TextFree(tmp_path);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
            }
        }

        public bool RetainStringValue
        {
            get
            {
                bool tmp_retainStringValue;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    // The flag is returned as the native call wrote it; on a nonzero status the
                    // exception is thrown before the value is used.
                    exception_result = JA_BLOCK_STYLER_FOLDER_SELECTION_get_retain_string_value(JAM.Lookup(Tag), out tmp_retainStringValue);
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
                    tmp_retainStringValue = value;
                    exception_result = JA_BLOCK_STYLER_FOLDER_SELECTION_set_retain_string_value(JAM.Lookup(Tag), tmp_retainStringValue);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
            }
        }
    }
}
