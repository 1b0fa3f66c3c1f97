/*
 * Wraps a check-box item of a styler dialog: managed code can register a value-changed callback,
 * set the label, focus, default action and per-subitem sensitivity, and get or set the checked
 * state and visibility. AddValueChangedHandler follows the same path as the tab control's switch
 * handler. The user's ValueChanged delegate is wrapped in an adapter, the adapter's Execute is
 * exposed to native code as _ValueChanged, and that delegate is rooted with a GCHandle before
 * registration. Every accessor runs StartCall and SetLicenseContext, calls libnxstyler with
 * Handle, and throws NXException when the native status is nonzero. Sensitivity is asymmetric: the
 * setter takes a subitem index, while the getter reads one value for the whole item.
 */
using System;

namespace NXOpen.UIStyler
{
    /// <summary>
/// Creates toggle (check box) input, in which the user can 
/// toggle items on and off for two-state settings.<br></br>
/// <br></br>
/// Attach a callback with the AddValueChangedHandler method to be called when the toggle's state changes. The callback will be triggered on the 
/// ValueChangedEvent event.  One can set focus on a toggle button and set its label, state, sensitivity and visibility.<br></br>
/// <br></br>
/// </summary>
    public class Toggle : StylerItem
    {
        /// <summary>Delegate for value changed handler</summary>
        public delegate NXOpen.UIStyler.DialogState ValueChanged
        (
        NXOpen.UIStyler.StylerEvent eventobject
        );

        /// <summary>
        /// Registration entry point. valuechangedevent crosses as a native function pointer that
        /// stays valid only while the delegate object is alive.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TOGGLE_add_value_changed_handler", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOGGLE_add_value_changed_handler
        (IntPtr stylerItem, _ValueChanged valuechangedevent, bool isDialogLaunchingEvent);

        /// <summary>
        /// Native-facing callback signature. It takes the raw event pointer and returns a
        /// DialogState.
        /// </summary>
        internal delegate NXOpen.UIStyler.DialogState _ValueChanged
        (
        IntPtr eventobject
        );
        /// <summary>
        /// Keeps the user's ValueChanged handler in m_cb and adapts it to the native signature. One
        /// adapter exists per registration.
        /// </summary>
        internal class _ToggleValueChangedAdapter
        {
            private NXOpen.UIStyler.Toggle.ValueChanged m_cb;

            internal _ToggleValueChangedAdapter(NXOpen.UIStyler.Toggle.ValueChanged cb)
            {
                m_cb = cb;
            }

            internal NXOpen.UIStyler.DialogState Execute
            (
                IntPtr eventobject
            )
            {
                // Clears any exception left by an earlier callback before this one runs, so a
                // stale exception is not reported again.
                NXOpen.Utilities.JAM.ClearCallbackException();
                // ContinueDialog is the value returned when the user handler throws before result
                // is assigned.
                NXOpen.UIStyler.DialogState result = NXOpen.UIStyler.DialogState.ContinueDialog;
                try
                {
                    // Each native event pointer is wrapped in a new StylerEvent, which the handler
                    // can query for the reason and for the item that changed.
                    result = m_cb(new NXOpen.UIStyler.StylerEvent(eventobject));
                    return result;
                }
                catch (System.Exception e)
                {
                    // The exception is stored rather than rethrown, so it never unwinds through
                    // the native frames that invoked this callback.
                    NXOpen.Utilities.JAM.SetCallbackException(e);
                    // Register exception for throw later when back in NXOpen
                    // Return a dummy value - no effect
                    return result;
                }
			}
        }

        /// <summary>
/// Attaches the event handler that is called when a toggle button is toggled. 
        /// </summary>
        /// <param name="valuechangedevent">value Changed handler valueChangedEvent(StyleEvent aEvent)- function to be used</param>
/// <param name="isDialogLaunchingEvent">Whether the handler is also triggered when the dialog is launched.</param>
        public void AddValueChangedHandler
        (
        NXOpen.UIStyler.Toggle.ValueChanged valuechangedevent,
        bool isDialogLaunchingEvent
        )
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();

            // Only this delegate references the adapter. Rooting the delegate therefore also keeps
            // the adapter and the user's handler alive.
            _ValueChanged nativeHandler = new _ValueChanged(new _ToggleValueChangedAdapter(valuechangedevent).Execute);

            // The GCHandle keeps the delegate reachable after this method returns, when nativeHandler
            // is no longer referenced. Later native value-changed callbacks therefore still reach
            // live code.
            System.Runtime.InteropServices.GCHandle.Alloc(nativeHandler);
            int xerrorCode = JA_TOGGLE_add_value_changed_handler
        (
        Handle,
        nativeHandler, 
         isDialogLaunchingEvent
        );
            if (xerrorCode!=0)
            {
                 NXException ex = NXException.Create(xerrorCode);
                 throw ex;
            }
        }

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TOGGLE_set_label", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOGGLE_set_label
        (IntPtr stylerItem, IntPtr strLabel);

        /// <summary>
/// Sets the label.
        /// </summary>
        /// <param name="strLabel">The input strLabel.</param>
        public void SetLabel(System.String strLabel)
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
            // The label is converted to a native locale string. That buffer must be released with
            // FreeLocaleString once the native call has used it.
            IntPtr strLabel_localeStrIntPtr = NXOpen.Utilities.JAM.ToLocaleString(strLabel);
            int xresult = JA_TOGGLE_set_label
        (
        Handle, 
         strLabel_localeStrIntPtr);
            // The buffer is freed before the status check, so it is released even when the native
            // call fails and NXException is thrown next.
            NXOpen.Utilities.JAM.FreeLocaleString(strLabel_localeStrIntPtr);
            if (xresult!=0)
            {
                 NXException ex = NXException.Create(xresult);
                 throw ex;
            }
        }

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TOGGLE_set_sensitivity", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOGGLE_set_sensitivity
        (IntPtr stylerItem, int subitemIndex, bool type);

        /// <summary>
/// Greys out a sub item of the toggle, making it 
/// impossible for the user to interact with the data.
        /// </summary>
/// <param name="subitemIndex">The list box item number.</param>
/// <param name="type">The list box item sensitivity.</param>
        public void SetSensitivity
        (
        int subitemIndex,
        bool type
        )
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
            // No range check is made here on subitemIndex. Any native rejection arrives as a
            // nonzero status and is raised as NXException.
            int xresult = JA_TOGGLE_set_sensitivity
        (
        Handle, 
         subitemIndex, 
         type);
            if (xresult!=0)
            {
                 NXException ex = NXException.Create(xresult);
                 throw ex;
            }
        }

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TOGGLE_get_sensitivity", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOGGLE_get_sensitivity
        (IntPtr stylerItem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool type);

        /// <summary>
/// Gets the sensitivity of the item.
        /// </summary>
        /// <returns>The output type.</returns>
        public bool GetSensitivity()
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
            bool result;
            // Unlike SetSensitivity, this read takes no subitem index and returns a single
            // one-byte boolean for the toggle.
            int xerrorCode = JA_TOGGLE_get_sensitivity
        (Handle, out result);
            if (xerrorCode!=0)
            {
                 NXException ex = NXException.Create(xerrorCode);
                 throw ex;
            }
            return result;
        }

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TOGGLE_set_focus", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOGGLE_set_focus
        (IntPtr stylerItem);

        /// <summary>Sets focus on the item.</summary>
        public void SetFocus()
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
            // Only the toggle's handle is sent, so focus always goes to this toggle.
            int xresult = JA_TOGGLE_set_focus
        (
        Handle);
            if (xresult!=0)
            {
                 NXException ex = NXException.Create(xresult);
                 throw ex;
            }
        }

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TOGGLE_set_default_action", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOGGLE_set_default_action
        (IntPtr stylerItem);

        /// <summary>Defines the action which will be executed when the user 
        /// presses the Return key. An item can
        /// reference itself as its default Action</summary>
        public void SetDefaultAction()
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
            // Only this toggle's handle is passed, so this call can name only the toggle itself as
            // the default action.
            int xresult = JA_TOGGLE_set_default_action
        (
        Handle);
            if (xresult!=0)
            {
                 NXException ex = NXException.Create(xresult);
                 throw ex;
            }
        }




        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TOGGLE_get_item_value", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOGGLE_get_item_value
        (IntPtr stylerItem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool itemVal);

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TOGGLE_set_item_value", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOGGLE_set_item_value
        (IntPtr stylerItem, bool itemVal);

        /// <summary>
/// Gets or sets the toggle state.
        /// </summary>
        /// <value>The output ItemValue.</value>
        public bool ItemValue
        {
            get
            {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
                bool result;
                // ItemValue is the checked state, read as a one-byte native boolean: true when the
                // toggle is on and false when it is off.
                int xerrorCode = JA_TOGGLE_get_item_value
        (Handle, out result);
                if (xerrorCode!=0)
                {
                     NXException ex = NXException.Create(xerrorCode);
                     throw ex;
                }
                return result;
            }
            set
            {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
                // The new state is copied into a local and sent as it is. On a nonzero status the
                // setter throws, and the caller gets no other signal of failure.
                System.Boolean xitemVal = value;
                int xresult = JA_TOGGLE_set_item_value
        (
        Handle, 
         xitemVal);
                if (xresult!=0)
                {
                     NXException ex = NXException.Create(xresult);
                     throw ex;
                }
            }
        }




        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TOGGLE_get_visibility", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOGGLE_get_visibility
        (IntPtr stylerItem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool type);

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TOGGLE_set_visibility", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOGGLE_set_visibility
        (IntPtr stylerItem, bool type);

        /// <summary>
/// Gets or sets the visibility of the item.
        /// </summary>
        /// <value>True indicates the item is visible.</value>
        public bool Visibility
        {
            get
            {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
                bool result;
                // Visibility mirrors the tab control's property: the getter reads a one-byte
                // boolean and the setter writes a plain boolean, and each raises a nonzero status
                // as NXException.
                int xerrorCode = JA_TOGGLE_get_visibility
        (Handle, out result);
                if (xerrorCode!=0)
                {
                     NXException ex = NXException.Create(xerrorCode);
                     throw ex;
                }
                return result;
            }
            set
            {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
                System.Boolean xtype = value;
                int xresult = JA_TOGGLE_set_visibility
        (
        Handle, 
         xtype);
                if (xresult!=0)
                {
                     NXException ex = NXException.Create(xresult);
                     throw ex;
                }
            }
        }




        /// <summary>
        /// Passes the native item pointer up to StylerItem, so Handle refers to the same item that
        /// GetItemType, SetAttachment and IsEqualTo use.
        /// </summary>
        protected internal Toggle(IntPtr ptr): base(ptr)
        {
        }

        /// <summary>
        /// The new keyword hides StylerItem.initialize rather than overriding it, and this method
        /// forwards to the base version unchanged.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }
    }
}
