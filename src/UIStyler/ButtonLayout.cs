/*
 * Controls a row of buttons in a dialog: it registers a managed activate callback, sets
 * sensitivity by button index, reads sensitivity, the selected index and visibility, and triggers
 * the default action. Native code calls back through an internal delegate that takes a raw event
 * pointer. An adapter wraps that pointer in a StylerEvent, runs the user's Activate delegate and
 * returns its DialogState. Exceptions from user code are stored with JAM instead of being thrown
 * into native frames. Every other member forwards to libnxstyler and throws NXException on a
 * nonzero status.
 */
using System;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.UIStyler
{
    public class ButtonLayout : StylerItem
    {
        /// <summary>
        /// The callback is marshalled as a function pointer to the _Activate delegate. That
        /// delegate must therefore stay reachable for as long as native code may invoke it.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_BUTTON_LAYOUT_add_activate_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BUTTON_LAYOUT_add_activate_handler(IntPtr stylerItem, NXOpen.UIStyler.ButtonLayout._Activate activateevent, bool isDialogLaunchingEvent);

        [DllImport ("libnxstyler", EntryPoint = "XJA_BUTTON_LAYOUT_set_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BUTTON_LAYOUT_set_sensitivity(IntPtr stylerItem, int subitemIndex, bool type);

        /// <summary>
        /// Out booleans are marshalled as a single byte (U1).
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_BUTTON_LAYOUT_get_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BUTTON_LAYOUT_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);

        [DllImport ("libnxstyler", EntryPoint = "XJA_BUTTON_LAYOUT_get_selected_index_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BUTTON_LAYOUT_get_selected_index_value(IntPtr stylerItem, out int value);

        [DllImport ("libnxstyler", EntryPoint = "XJA_BUTTON_LAYOUT_set_default_action", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BUTTON_LAYOUT_set_default_action(IntPtr stylerItem);

        [DllImport ("libnxstyler", EntryPoint = "XJA_BUTTON_LAYOUT_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BUTTON_LAYOUT_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);

        [DllImport ("libnxstyler", EntryPoint = "XJA_BUTTON_LAYOUT_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BUTTON_LAYOUT_set_visibility(IntPtr stylerItem, bool type);

        /// <summary>
        /// Public callback signature. The DialogState it returns is handed back to native code as
        /// the result of the event.
        /// </summary>
        public delegate NXOpen.UIStyler.DialogState Activate(NXOpen.UIStyler.StylerEvent eventobject);
        /// <summary>
        /// Native-facing form of Activate. The event arrives as a raw pointer and becomes a
        /// StylerEvent only inside the adapter.
        /// </summary>
        internal delegate NXOpen.UIStyler.DialogState _Activate(IntPtr eventobject);
        /// <summary>
        /// Binds one user callback so that its Execute method can serve as the target of an
        /// _Activate delegate.
        /// </summary>
        internal class _ButtonLayoutActivateAdapter
        {
            private NXOpen.UIStyler.ButtonLayout.Activate m_cb;
            internal _ButtonLayoutActivateAdapter(ButtonLayout.Activate cb)
            {
                m_cb = cb;
            }
            /// <summary>
            /// Clears any stored callback exception first, then runs the user code. If the callback
            /// throws, the exception is recorded with JAM.SetCallbackException and ContinueDialog
            /// is returned, because retValue is only overwritten when the callback completes. No
            /// managed exception crosses into the native caller.
            /// </summary>
            internal NXOpen.UIStyler.DialogState Execute(IntPtr eventobject)
            {
                JAM.ClearCallbackException();
                NXOpen.UIStyler.DialogState retValue = NXOpen.UIStyler.DialogState.ContinueDialog;
                try
                {
                    retValue = m_cb(new NXOpen.UIStyler.StylerEvent(eventobject));
                    return retValue;
                }
                catch (System.Exception ex)
                {
                    JAM.SetCallbackException(ex);
                    return retValue;
                }
            }
        }
        protected internal ButtonLayout (IntPtr ptr): base(ptr)
        {
        }

        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Builds a new adapter and delegate for each registration. The GCHandle keeps the delegate
        /// reachable, so the garbage collector cannot reclaim it while native code holds its
        /// function pointer. The handle lives only in a local and is not freed here, so the
        /// delegate stays alive after this method returns.
        /// </summary>
        public void AddActivateHandler(NXOpen.UIStyler.ButtonLayout.Activate activateevent, bool isDialogLaunchingEvent)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            _Activate _activateCallback = new _Activate(new _ButtonLayoutActivateAdapter(activateevent).Execute);
            GCHandle gch_activateevent = GCHandle.Alloc(_activateCallback);
            int errorCode = JA_BUTTON_LAYOUT_add_activate_handler(Handle , _activateCallback, isDialogLaunchingEvent);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        /// <summary>
        /// subitemIndex picks one button in the row. There is no bounds check here; an index that
        /// native code rejects comes back as a nonzero status and is thrown.
        /// </summary>
        public void SetSensitivity(int subitemIndex, bool type)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_BUTTON_LAYOUT_set_sensitivity(Handle , subitemIndex, type);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        /// <summary>
        /// Reads one flag for the item as a whole, with no sub-item index passed. The out value is
        /// returned only after the status check passes.
        /// </summary>
        public bool GetSensitivity()
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            bool  temp;
            int errorCode = JA_BUTTON_LAYOUT_get_sensitivity(Handle , out temp);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
            return temp;
        }

        /// <summary>
        /// Returns the index that native code reports as selected. A failed call throws before the
        /// out value is used.
        /// </summary>
        public int GetSelectedIndexValue()
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            int  value;
            int errorCode = JA_BUTTON_LAYOUT_get_selected_index_value(Handle , out value);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
            return value;
        }

        /// <summary>
        /// Takes no arguments beyond the handle; the native side decides which action counts as the
        /// default.
        /// </summary>
        public void SetDefaultAction()
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_BUTTON_LAYOUT_set_default_action(Handle );
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        /// <summary>
        /// The getter and the setter each make their own native call. Nothing is cached, so every
        /// read goes back to libnxstyler.
        /// </summary>
        public bool Visibility 
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                JAM.SetLicenseContext();
                bool  temp;
                int errorCode = JA_BUTTON_LAYOUT_get_visibility(Handle , out temp);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return temp;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int errorCode = JA_BUTTON_LAYOUT_set_visibility(Handle , type);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
            }
        }
    }
}
