/*
 * Sets the image shown by a bitmap dialog item by passing a string to libnxstyler, with the usual
 * status check and exception.
 */
using System;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.UIStyler
{
    public class BitMap : StylerItem
    {
        [DllImport ("libnxstyler", EntryPoint = "XJA_BIT_MAP_set_bitmap", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BIT_MAP_set_bitmap(IntPtr stylerItem, IntPtr bitmap);

        protected internal BitMap (IntPtr ptr): base(ptr)
        {
        }

        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// The string is converted to a native buffer and freed right after the call, before the
        /// status check, so a failed call still releases it.
        /// </summary>
        public void SetBitmap(String bitmap)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr bitmap_native = JAM.ToLocaleString( bitmap);
            int errorCode = JA_BIT_MAP_set_bitmap(Handle , bitmap_native);
            NXOpen.Utilities.JAM.FreeLocaleString(bitmap_native);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }
    }
}
