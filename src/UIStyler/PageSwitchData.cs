/*
 * Wraps a native page switch record that reports which dialog page became active and which page
 * was left. Both index getters query the native object through its Handle on every read, and
 * nothing is stored on the managed side. FreeResource overrides the base class's release step and
 * disposes the native record through its own entry point.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.UIStyler
{
    /// <summary>
    /// Represents a page switch data object which can use to
    /// retrieve a page switch event object which describes what
    /// pages were activated and what pages were de-activated
    /// <para>
    /// </para>
    /// <para>
    ///     Created in NX3.0.1.
    /// </para>
    ///
    /// </summary>
    public class PageSwitchData : TransientObject
    {
        /// <summary>
        /// Keeps the native record pointer through the base class, which exposes it as Handle for
        /// the getters and for dispose.
        /// </summary>
        protected internal PageSwitchData(IntPtr ptr)
            : 
                
                base(ptr)
        {
        }
        internal new void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// <para>
        /// Frees the resource consumed by the object.  This functions is the
        /// same as calling ~PageSwitchData but is provided for convenience.
        /// </para>
        /// <para>
        ///     Created in NX3.0.1.
        /// </para>
        /// </summary>
        protected override  void FreeResource(  )
        {
            // Unlike the getters, release calls only JAM.StartCall and skips SetLicenseContext
            // before disposing.
            NXOpen.Utilities.JAM.StartCall();
            // Hands the record back to the native side. After this, Handle no longer refers to a
            // live record, so the getters below should not be called.
            int __jamReturnCode = JA_PAGE_SWITCH_DATA_dispose(Handle);
            if (__jamReturnCode != 0)
            {
                // A failed dispose throws, so an error during release surfaces as an NXException
                // to whatever triggered the release.
                throw NXException.Create(__jamReturnCode);
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_PAGE_SWITCH_DATA_dispose", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_PAGE_SWITCH_DATA_dispose(IntPtr pageSwitchData);
        #endregion
        /// <summary>
        /// <para>
        /// Returns the activated page
        /// </para>
        /// <para>
        ///     Created in NX3.0.1.
        /// </para>
        /// </summary>
        ///
        /// <value>
        /// index of activated page
        /// </value>
        public int ActivatedPage
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int activatedPage = default( int );
                // The index comes straight from the native record. It is read again on every
                // access, so each read is a native call.
                int __jamReturnCode = JA_PAGE_SWITCH_DATA_get_activated_page(Handle, out activatedPage);
                if (__jamReturnCode != 0)
                {
                    throw NXException.Create(__jamReturnCode);
                }
                return activatedPage;
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_PAGE_SWITCH_DATA_get_activated_page", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_PAGE_SWITCH_DATA_get_activated_page(IntPtr pageSwitchData, out int activatedPage);
        #endregion
        /// <summary>
        /// <para>
        /// Returns the deactivated page
        /// </para>
        /// <para>
        ///     Created in NX3.0.1.
        /// </para>
        /// </summary>
        ///
        /// <value>
        /// index of deactivated page
        /// </value>
        public int DeactivatedPage
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int deactivatedPage = default( int );
                // Read the same way as ActivatedPage. The two properties are separate native
                // calls, so reading both costs two round trips.
                int __jamReturnCode = JA_PAGE_SWITCH_DATA_get_deactivated_page(Handle, out deactivatedPage);
                if (__jamReturnCode != 0)
                {
                    throw NXException.Create(__jamReturnCode);
                }
                return deactivatedPage;
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_PAGE_SWITCH_DATA_get_deactivated_page", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_PAGE_SWITCH_DATA_get_deactivated_page(IntPtr pageSwitchData, out int deactivatedPage);
        #endregion
    } //PageSwitchData
} //NXOpen.UIStyler
