/*
 * Wraps the native event pointer that MenuBarManager's action adapter receives, giving an action
 * callback read-only access to the event's data. That data covers the button that fired, its
 * ancestor menus, its menu bar name and an application id. Every getter asks native code afresh
 * through Handle and throws NXException on a nonzero status. FreeResource disposes the native
 * event through its own entry point.
 */
using System;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.MenuBar
{
    /// <summary>
    /// Represents the MenuButtonEvent 
    /// </summary>
    public  class MenuButtonEvent: TransientObject
    {
        /// <summary>
        /// Created by the action adapter for each native button event; the pointer becomes Handle.
        /// </summary>
        protected internal MenuButtonEvent(IntPtr ptr)
        :
                base(ptr)
        {
        }
        
        internal new void initialize()
        {
            base.initialize();
        }
        /// <summary>
        ///  Gets the menu ancestor names for the menu button
        /// </summary>
        /// <returns>  The menu's ancestors hierarchy </returns>
        public string[] GetMenuAncestors()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numAncestors;
            IntPtr ancestors= IntPtr.Zero;
            // Native code returns a count and a pointer to that many strings.
            // JAM.ToStringArrayFromLocale turns the pair into a managed array, and a count of 0
            // goes through the same conversion.
            int result = JA_MB_BUTTON_EVENT_get_menu_ancestors(Handle, out numAncestors, out ancestors);
            if (result != 0) throw NXException.Create(result);
            return JAM.ToStringArrayFromLocale(numAncestors, ancestors);
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_EVENT_get_menu_ancestors")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_EVENT_get_menu_ancestors(System.IntPtr buttonEvent, out int numAncestors, out IntPtr ancestors);
        /// <summary>
        ///  The menu button
        /// </summary>
        /// <value>
        ///  An object of type <see cref="NXOpen::MenuBar::MenuButton" /> </value>
        public NXOpen.MenuBar.MenuButton ActiveButton
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                NXOpen.MenuBar.MenuButton button;
                IntPtr button_ptr;
                int result = JA_MB_BUTTON_EVENT_get_active_button(Handle, out button_ptr);
                if (result != 0) throw NXException.Create(result);
                // A zero pointer maps to null. Otherwise each read returns a new MenuButton
                // wrapper, so two reads compared by reference are never the same object.
                if (button_ptr == IntPtr.Zero) button= null;
                else button = new NXOpen.MenuBar.MenuButton(button_ptr);
                return button;
            }
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_EVENT_get_active_button")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_EVENT_get_active_button(System.IntPtr buttonEvent, out System.IntPtr button);
        /// <summary>
        ///  An identifier for the menubar by the associated application
        /// </summary>
        /// <value>
        ///  An integer with the value of <see cref="NXOpen::MenuBar::MenuButtonEvent::ApplicationId" /> </value>
        public int ApplicationId
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int applicationId;
                // Fetched from native code on every access; nothing is cached on the event.
                int result = JA_MB_BUTTON_EVENT_get_application_id(Handle, out applicationId);
                if (result != 0) throw NXException.Create(result);
                return applicationId;
            }
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_EVENT_get_application_id")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_EVENT_get_application_id(System.IntPtr buttonEvent, out System.Int32 applicationId);
        /// <summary>
        ///  The name of the menu bar that contains this button
        /// </summary>
        /// <value>
        ///  An string with the value of <see cref="NXOpen::MenuBar::MenuButtonEvent::MenuBarName" /> </value>
        public string MenuBarName
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr name;
                int result = JA_MB_BUTTON_EVENT_get_menu_bar_name(Handle, out name);
                if (result != 0) throw NXException.Create(result);
                // The returned pointer is converted with the one-argument JAM.ToStringFromLocale,
                // as MenuButton.ButtonName does.
                return JAM.ToStringFromLocale(name);
            }
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_EVENT_get_menu_bar_name")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_EVENT_get_menu_bar_name(System.IntPtr buttonEvent, out System.IntPtr name);
        /// <summary>
        /// Releases the native event. Like MenuButton.FreeResource, it skips the license context
        /// and throws on a nonzero status.
        /// </summary>
        protected override void FreeResource()
        {
            JAM.StartCall();
            int result = JA_MB_BUTTON_EVENT_dispose(Handle);
            if (result != 0) throw NXException.Create(result);
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_EVENT_dispose")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_EVENT_dispose(System.IntPtr buttonEvent);
    }
}
