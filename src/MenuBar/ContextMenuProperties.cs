/*
 * Wraps a native record that describes the circumstances of a pop-up menu: the context it applies
 * to and where the mouse was clicked. Both values are read-only strings fetched from libugui on
 * every access and decoded with ToStringFromText. A nonzero native code becomes an NXException.
 * FreeResource releases the record through its own dispose export, with only StartCall before it.
 */
using System;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.MenuBar
{
    ///<summary>
    ///Contextual information describing a <see cref="NXOpen.MenuBar.ContextMenu"></see> </para>
    ///<para>
    ///<em>Added in NX5.0.0</em></para>
    ///</summary>
    public class ContextMenuProperties : TransientObject
    {
        #region Methods
        internal void initialize()
        {
            base.initialize();
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_PROPERTIES_dispose")]
        private static extern int JA_CONTEXT_MENU_PROPERTIES_dispose(
            System.IntPtr props);

        /// <summary>
        /// Frees the native properties held by this object<para>
        /// Added in NX5.0.0</para></summary>
        protected override void FreeResource()
        {
            NXOpen.Utilities.JAM.StartCall();
            // A nonzero code throws from the release path, so the failure surfaces wherever
            // disposal is triggered.
            int errorCode = JA_CONTEXT_MENU_PROPERTIES_dispose(this.Handle);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        #endregion
        #region CONSTRUCTOR
        /// <summary>
        /// Holds only the handle. The class offers no setter, so both values stay as the native
        /// side reports them.
        /// </summary>
        protected internal ContextMenuProperties(
            System.IntPtr ptr
        )
            : 
            base(ptr)
        {
        }
        #endregion
        #region Properties
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_PROPERTIES_get_context")]
        private static extern int JA_CONTEXT_MENU_PROPERTIES_get_context(
            System.IntPtr props,
            out System.IntPtr context);

        /// <summary>
        /// Gets the context (eg part, assembly, 3d_space) for which this menu is valid<para>
        /// Added in NX5.0.0</para>        </summary>
        /// <returns>The context for this menu</returns>
        public  string Context
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr context;
                // The context comes back as plain text with no parsing, so callers compare it as a
                // string.
                int errorCode = JA_CONTEXT_MENU_PROPERTIES_get_context(this.Handle, out context);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return NXOpen.Utilities.JAM.ToStringFromText(context);
            }
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_PROPERTIES_get_location")]
        private static extern int JA_CONTEXT_MENU_PROPERTIES_get_location(
            System.IntPtr props,
            out System.IntPtr location);

        /// <summary>
        /// Gets the location in or near the menu where the mouse was clicked<para>
        /// Added in NX5.0.0</para>        </summary>
        /// <returns>The location in or near the menu where the mouse was clicked</returns>
        public  string Location
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr location;
                int errorCode = JA_CONTEXT_MENU_PROPERTIES_get_location(this.Handle, out location);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                // Location is returned as decoded text, not as numeric coordinates. Any parsing of
                // its content is left to the caller.
                return NXOpen.Utilities.JAM.ToStringFromText(location);
            }
        }
        #endregion
    }
}
