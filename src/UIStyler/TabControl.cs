/*
 * Wraps a tab-control item of a styler dialog: managed code can register a callback for page
 * switches, set focus, read page-switch data, and get or set sensitivity and visibility.
 * AddSwitchHandler wraps the user's SwitchHandler in an adapter whose Execute method takes the raw
 * native event pointer, builds a StylerEvent around it and calls the user code. The delegate for
 * Execute is rooted with a GCHandle before native code receives it, so its function pointer stays
 * valid for later callbacks. An exception thrown by the user callback is recorded through
 * JAM.SetCallbackException instead of unwinding into native code.
 */
using System;

namespace NXOpen.UIStyler
{
    /// <summary>
/// This is the container object for pages. A Tab-
/// containing page can be added to the tab-control. On clicking any of the tabs, the files attached to that tab are executed. If the page has child items then the child items are activated.<br></br> <br></br>
/// To execute a styler file on switching pages, attach it to the switch event of the tab
/// control using AddSwitchHandler.<br></br>
/// </summary>
    public class TabControl : StylerItem
    {
        /// <summary>Delegate for switch handler</summary>
        public delegate NXOpen.UIStyler.DialogState SwitchHandler
        (
        NXOpen.UIStyler.StylerEvent eventobject
        );

        /// <summary>
        /// The handler crosses as a delegate, which the marshaller turns into a native function
        /// pointer. That pointer is valid only while the delegate object is alive.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TAB_CONTROL_add_switch_handler", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TAB_CONTROL_add_switch_handler
        (IntPtr stylerItem, _SwitchHandler switchevent, bool isDialogLaunchingEvent);

        /// <summary>
        /// Native-facing callback signature. It receives the raw event pointer and returns a
        /// DialogState to the native caller.
        /// </summary>
        internal delegate NXOpen.UIStyler.DialogState _SwitchHandler
        (
        IntPtr eventobject
        );
        /// <summary>
        /// Bridges the native callback to the user's SwitchHandler. Each AddSwitchHandler call
        /// creates one adapter, which keeps the handler in m_cb.
        /// </summary>
        internal class _TabControlSwitchHandlerAdapter
        {
            private NXOpen.UIStyler.TabControl.SwitchHandler m_cb;

            internal _TabControlSwitchHandlerAdapter(NXOpen.UIStyler.TabControl.SwitchHandler cb)
            {
                m_cb = cb;
            }

            internal NXOpen.UIStyler.DialogState Execute
            (
                IntPtr eventobject
            )
            {
                // Clears any exception left by an earlier callback, so that only an exception
                // raised during this call is recorded.
                NXOpen.Utilities.JAM.ClearCallbackException();
                // Preset to ContinueDialog so that the catch block has a defined value to return
                // when the user handler throws before assigning a result.
                NXOpen.UIStyler.DialogState result = NXOpen.UIStyler.DialogState.ContinueDialog;
                try
                {
                    // A new StylerEvent wraps each native event pointer, so the handler can call
                    // GetReason and GetStylerItem on the event that fired.
                    result = m_cb(new NXOpen.UIStyler.StylerEvent(eventobject));
                    return result;
                }
                catch (System.Exception e)
                {
                    // Exceptions must not unwind through the native caller. The handler's
                    // exception is therefore stored, and the preset ContinueDialog is returned in
                    // place of a handler result.
                    NXOpen.Utilities.JAM.SetCallbackException(e);
                    // Register exception for throw later when back in NXOpen
                    // Return a dummy value - no effect
                    return result;
                }
			}
        }

        /// <summary>
/// Attaches the event handler that is called whenever the tab changes. The callback will be triggered on the SwitchChanged event.
        /// </summary>
/// <param name="switchevent">switch event handler switchEvent(StyleEvent aEvent)-function to be attached</param>
/// <param name="isDialogLaunchingEvent">Whether the handler is also triggered when the dialog is launched.</param>
        public void AddSwitchHandler
        (
        NXOpen.UIStyler.TabControl.SwitchHandler switchevent,
        bool isDialogLaunchingEvent
        )
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();

            // The delegate targets the adapter's Execute method. The adapter is reachable only
            // through this delegate, so keeping the delegate alive also keeps the adapter and the
            // user handler alive.
            _SwitchHandler nativeHandler = new _SwitchHandler(new _TabControlSwitchHandlerAdapter(switchevent).Execute);

            // Allocating a GCHandle keeps the delegate reachable after this method returns, when
            // nativeHandler is no longer referenced. The garbage collector then cannot collect code
            // that native callbacks still call through.
            System.Runtime.InteropServices.GCHandle.Alloc(nativeHandler);
            // isDialogLaunchingEvent is forwarded unchanged. If the native call returns a nonzero
            // status, it is raised as NXException after the delegate has already been rooted.
            int xerrorCode = JA_TAB_CONTROL_add_switch_handler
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

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TAB_CONTROL_set_focus", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TAB_CONTROL_set_focus
        (IntPtr stylerItem);

        /// <summary>Sets focus on the first item.</summary>
        public void SetFocus()
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
            // Only the tab control's handle is sent. No page or item index is passed, so the
            // native side chooses which item receives focus.
            int xresult = JA_TAB_CONTROL_set_focus
        (
        Handle);
            if (xresult!=0)
            {
                 NXException ex = NXException.Create(xresult);
                 throw ex;
            }
        }

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TAB_CONTROL_get_page_switch_data", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TAB_CONTROL_get_page_switch_data
        (IntPtr stylerItem, out IntPtr pageSwitchData);

        /// <summary>
/// Gets the page switch data.
        /// </summary>
        /// <value>The output pageSwitchData.</value>
        public NXOpen.UIStyler.PageSwitchData PageSwitchData
        {
            get
            {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
                NXOpen.UIStyler.PageSwitchData result;
                IntPtr xresult; 
                // A new PageSwitchData wrapper is built on every read of this property. A zero
                // pointer gives null rather than an exception.
                int xerrorCode = JA_TAB_CONTROL_get_page_switch_data
        (Handle, out xresult);
                if (xerrorCode!=0)
                {
                     NXException ex = NXException.Create(xerrorCode);
                     throw ex;
                }
                if (xresult == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new NXOpen.UIStyler.PageSwitchData(xresult);
                }
                return result;
            }
        }




        /// <summary>
        /// The out bool is marshalled as a single byte (U1).
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TAB_CONTROL_get_sensitivity", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TAB_CONTROL_get_sensitivity
        (IntPtr stylerItem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool type);

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TAB_CONTROL_set_sensitivity", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TAB_CONTROL_set_sensitivity
        (IntPtr stylerItem, bool type);

        /// <summary>
/// Gets or sets the sensitivity of the item.
        /// </summary>
        /// <value>The sensitivity of the item.</value>
        public bool Sensitivity
        {
            get
            {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
                bool result;
                int xerrorCode = JA_TAB_CONTROL_get_sensitivity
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
                // The value is copied into a local and sent with the tab control's handle alone,
                // so the setting applies to the whole control rather than to a single page.
                System.Boolean xtype = value;
                int xresult = JA_TAB_CONTROL_set_sensitivity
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

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TAB_CONTROL_get_visibility", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TAB_CONTROL_get_visibility
        (IntPtr stylerItem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool type);

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_TAB_CONTROL_set_visibility", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TAB_CONTROL_set_visibility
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
                // Visibility works like Sensitivity: get reads a one-byte native boolean and
                // throws NXException on a nonzero status.
                int xerrorCode = JA_TAB_CONTROL_get_visibility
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
                // The setter sends the new value with the handle, and a nonzero status is raised
                // as NXException.
                int xresult = JA_TAB_CONTROL_set_visibility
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
        /// Passes the pointer up to StylerItem, so Handle here is the same native item that
        /// GetItemType and IsEqualTo use.
        /// </summary>
        protected internal TabControl(IntPtr ptr): base(ptr)
        {
        }

        /// <summary>
        /// The new keyword hides StylerItem.initialize rather than overriding it, and this method
        /// only forwards to the base version.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }
    }
}
