/*
 * Wraps native data about a file operation in progress, obtained from
 * DialogItem.FileOperationData. State tells whether the operation is being entered or exited, and
 * Type tells which operation it is. Each getter makes one native call and throws on a non-zero
 * status, and FreeResource passes the handle to the native dispose export.
 */
using System;
using System.Runtime.InteropServices;

namespace NXOpen.UIStyler
{
    public class FileOperationData : TransientObject
    {
        [DllImport("libnxstyler", EntryPoint = "XJA_FILE_OPERATION_DATA_dispose", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_FILE_OPERATION_DATA_dispose(System.IntPtr fileOpData);

        [DllImport("libnxstyler", EntryPoint = "XJA_FILE_OPERATION_DATA_get_state", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_FILE_OPERATION_DATA_get_state(System.IntPtr fileOpData, out FileOperationState itemState);

        [DllImport("libnxstyler", EntryPoint = "XJA_FILE_OPERATION_DATA_get_type", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_FILE_OPERATION_DATA_get_type(System.IntPtr fileOpData, out FileOperationType type);

        /// <summary>
        /// Read through an out parameter as its underlying int, so Enter is 0 and Exit is 1.
        /// Reordering the members changes how native values are read.
        /// </summary>
        public enum FileOperationState
        {
            Enter,
            Exit
        }

        /// <summary>
        /// Also read as a raw int: New is 0 and SaveAsAndClose is 13, so inserting a member shifts
        /// every later mapping.
        /// </summary>
        public enum FileOperationType
        {
            New,
            Open,
            Save,
            SaveAs,
            SaveAll,
            Close,
            Quit,
            SaveAndExit,
            ChangePart,
            Execute,
            Reopen,
            SaveAllAndClose,
            SaveAndClose,
            SaveAsAndClose
        }

        protected internal FileOperationData(System.IntPtr ptr) : base(ptr)
        {
        }

        internal new void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// Releases the native data through dispose. Unlike the getters it makes no
        /// SetLicenseContext call, and a non-zero status throws from here.
        /// </summary>
        protected override void FreeResource()
        {
            Utilities.JAM.StartCall();
            int inRetValue = JA_FILE_OPERATION_DATA_dispose(Handle);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }


        /// <summary>
        /// Each read is a fresh native query; nothing is cached in the wrapper.
        /// </summary>
        public FileOperationData.FileOperationState State
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();
                FileOperationData.FileOperationState result;
                int inRetValue = JA_FILE_OPERATION_DATA_get_state(Handle, out result);
                if (inRetValue != 0)
                {
                    throw NXException.Create(inRetValue);
                }
                return result;
            }
        }

        public FileOperationData.FileOperationType Type
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();
                FileOperationData.FileOperationType result;
                int inRetValue = JA_FILE_OPERATION_DATA_get_type(Handle, out result);
                if (inRetValue != 0)
                {
                    throw NXException.Create(inRetValue);
                }
                return result;
            }
        }
    }
}
