/*
 * Wraps a native menu button handle from libugui as a TransientObject whose native side is
 * released by FreeResource. Each property passes Handle to its own entry point after JAM.StartCall
 * and JAM.SetLicenseContext, and it throws NXException on a nonzero status. Instances come from
 * MenuBarManager.GetButtonFromName and MenuButtonEvent.ActiveButton, and each call there yields a
 * new wrapper. The nested enums cross the native boundary as their underlying integers, so member
 * order is part of the contract with native code.
 */
using System;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.MenuBar
{
    /// <summary>
    /// Represents the Menu button class
    /// </summary>
    public  class MenuButton: TransientObject
    {
        /// <summary>
        /// The base class keeps the raw pointer as Handle, which every property and FreeResource
        /// pass back to native code.
        /// </summary>
        protected internal MenuButton(IntPtr ptr)
        :
                base(ptr)
        {
        }
        
        /// <summary>
        /// Hides the base initialize with an internal method that only forwards to it.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Disposes the native button through its own entry point. Unlike the properties, it does
        /// not set the license context, and a nonzero status is still thrown as an NXException.
        /// </summary>
        protected override void FreeResource()
        {
            JAM.StartCall();
            int result = JA_MB_BUTTON_dispose(Handle);
            if (result != 0) throw NXException.Create(result);
        }
        
        /// <summary>
        /// Bound like the manager's imports: Cdecl into libugui, with the unmanaged-code security
        /// stack walk suppressed.
        /// </summary>
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_dispose")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_dispose(System.IntPtr button);
        /// <summary>
        ///  The availability of a button to the end user
        /// </summary>
        /// <value>
        ///  An enum with the value of <see cref="NXOpen::MenuBar::MenuButton::AvailabilityStatus" /> </value>
        public NXOpen.MenuBar.MenuButton.AvailabilityStatus ButtonAvailability
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                NXOpen.MenuBar.MenuButton.AvailabilityStatus availability;
                // Native code writes the enum directly through the out parameter, so the raw
                // integer it stores decides the result: 0 reads as Available and 1 as Unavailable.
                int result = JA_MB_BUTTON_get_button_availability(Handle, out availability);
                if (result != 0) throw NXException.Create(result);
                return availability;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The value is copied into a local and passed by value. Nothing is cached on the
                // managed side, so the next get reads back whatever native code holds.
                NXOpen.MenuBar.MenuButton.AvailabilityStatus availability = value;
                int result = JA_MB_BUTTON_set_button_availability(Handle, availability);
                if (result != 0) throw NXException.Create(result);
            }
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_get_button_availability")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_get_button_availability(System.IntPtr button, out NXOpen.MenuBar.MenuButton.AvailabilityStatus availability);

        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_set_button_availability")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_set_button_availability(System.IntPtr button,NXOpen.MenuBar.MenuButton.AvailabilityStatus availability);
        /// <summary>
        ///  The unique identifier for the menu button
        /// </summary>
        /// <value>
        ///  An int with the value of <see cref="NXOpen::MenuBar::MenuButton::ButtonId" /> </value>
        public int ButtonId
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int id;
                // Read-only; the id is fetched from native code on every access.
                int result = JA_MB_BUTTON_get_button_id(Handle, out id);
                if (result != 0) throw NXException.Create(result);
                return id;
            }
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_get_button_id")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_get_button_id(System.IntPtr button, out System.Int32 id);
        /// <summary>
        ///  The name of the button in the menubar file
        /// </summary>
        /// <value>
        ///  An string with the value of <see cref="NXOpen::MenuBar::MenuButton::ButtonName" /> </value>
        public string ButtonName
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr name;
                int result = JA_MB_BUTTON_get_button_name(Handle, out name);
                if (result != 0) throw NXException.Create(result);
                // The returned pointer is turned into a managed string by JAM.ToStringFromLocale.
                return JAM.ToStringFromLocale(name);
            }
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_get_button_name")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_get_button_name(System.IntPtr button, out System.IntPtr name);
        /// <summary>
        ///  The sensitivity of a button to to the end user
        /// </summary>
        /// <value>
        ///  An enum with the value of <see cref="NXOpen::MenuBar::MenuButton::SensitivityStatus" /> </value>
        public NXOpen.MenuBar.MenuButton.SensitivityStatus ButtonSensitivity
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                NXOpen.MenuBar.MenuButton.SensitivityStatus sensitivity;
                int result = JA_MB_BUTTON_get_button_sensitivity(Handle, out sensitivity);
                if (result != 0) throw NXException.Create(result);
                return sensitivity;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Same write-through pattern as availability, with no managed cache of the value.
                NXOpen.MenuBar.MenuButton.SensitivityStatus sensitivity = value;
                int result = JA_MB_BUTTON_set_button_sensitivity(Handle, sensitivity);
                if (result != 0) throw NXException.Create(result);
            }
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_get_button_sensitivity")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_get_button_sensitivity(System.IntPtr button, out NXOpen.MenuBar.MenuButton.SensitivityStatus sensitivity);

        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_set_button_sensitivity")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_set_button_sensitivity(System.IntPtr button,NXOpen.MenuBar.MenuButton.SensitivityStatus sensitivity);
        /// <summary>
        ///  The button type of a button to to the end user
        /// </summary>
        /// <value>
        ///  An enum with the value of <see cref="NXOpen::MenuBar::MenuButton::Type" /> </value>
        public NXOpen.MenuBar.MenuButton.Type ButtonType
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                NXOpen.MenuBar.MenuButton.Type buttonType;
                // Read-only; ButtonTypeName fetches the type's string form through a separate
                // native call rather than deriving it from this enum.
                int result = JA_MB_BUTTON_get_button_type(Handle, out buttonType);
                if (result != 0) throw NXException.Create(result);
                return buttonType;
            }
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_get_button_type")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_get_button_type(System.IntPtr button, out NXOpen.MenuBar.MenuButton.Type buttonType);
        /// <summary>
        ///  The button type name of a button to to the end user
        /// </summary>
        /// <value>
        ///  A string with the button type name </value>
        public string ButtonTypeName
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr typeName;
                int result = JA_MB_BUTTON_get_button_type_name(Handle, out typeName);
                if (result != 0) throw NXException.Create(result);
                return JAM.ToStringFromLocale(typeName);
            }
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_get_button_type_name")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_get_button_type_name(System.IntPtr button, out System.IntPtr typeName);
        /// <summary>
        ///  The toggle status of a button to to the end user
        /// </summary>
        /// <value>
        ///  An enum with the value of <see cref="NXOpen::MenuBar::MenuButton::Toggle" /> </value>
        public NXOpen.MenuBar.MenuButton.Toggle ToggleStatus
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                NXOpen.MenuBar.MenuButton.Toggle toggleStatus;
                int result = JA_MB_BUTTON_get_toggle_status(Handle, out toggleStatus);
                if (result != 0) throw NXException.Create(result);
                return toggleStatus;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                NXOpen.MenuBar.MenuButton.Toggle toggleStatus = value;
                // Written straight through to native code; the getter reads the native value back
                // rather than this one.
                int result = JA_MB_BUTTON_set_toggle_status(Handle, toggleStatus);
                if (result != 0) throw NXException.Create(result);
            }
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_get_toggle_status")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_get_toggle_status(System.IntPtr button, out NXOpen.MenuBar.MenuButton.Toggle toggleStatus);

        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_BUTTON_set_toggle_status")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_set_toggle_status(System.IntPtr button,NXOpen.MenuBar.MenuButton.Toggle toggleStatus);
        
        /// <summary>
        /// Marshalled as its underlying int: CascadeButton 0, PushButton 1, ToggleButton 2,
        /// Separator 3, ApplicationButton 4, NullButton 5. Members must not be reordered.
        /// </summary>
        public enum Type
        {
            
            CascadeButton,
            
            PushButton,
            
            ToggleButton,
            
            Separator,
            
            ApplicationButton,
            
            NullButton,
        }
        
        /// <summary>
        /// Sensitive is 0 and Insensitive 1, so default(SensitivityStatus) is Sensitive.
        /// </summary>
        public enum SensitivityStatus
        {
            /// <summary>
            ///  Sensitive
            /// </summary>
            Sensitive,
            /// <summary>
            ///  Insensitive
            /// </summary>
            Insensitive,
        }
        
        /// <summary>
        /// Available is 0 and Unavailable 1, so default(AvailabilityStatus) is Available.
        /// </summary>
        public enum AvailabilityStatus
        {
            /// <summary>
            ///  Available
            /// </summary>
            Available,
            /// <summary>
            ///  Unavailable
            /// </summary>
            Unavailable,
        }
        
        /// <summary>
        /// On is 0 and Off is 1, so default(Toggle) is On, not Off.
        /// </summary>
        public enum Toggle
        {
            /// <summary>
            ///  On
            /// </summary>
            On,
            /// <summary>
            ///  Off
            /// </summary>
            Off,
        }
    }
}
