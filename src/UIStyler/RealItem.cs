/*
 * Wraps a native real-number dialog field, giving managed access to its double value, label,
 * bitmap, focus, enabled state and visibility, and lets code register a handler for its activate
 * event. Every member calls StartCall then SetLicenseContext, passes the inherited handle to the
 * matching native function, and converts a nonzero status into an NXException. String arguments
 * travel as native locale strings that are freed straight after the call. Activate handlers reach
 * the native library through _RealItemActivateAdapter, whose Execute delegate is kept alive by a
 * GCHandle and which turns the raw event pointer into a StylerEvent before calling user code.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen.Utilities;
using NXOpen;

namespace NXOpen.UIStyler
{
    public class RealItem : StylerItem
    {
        /// <summary>
        /// The callback parameter uses the _Activate type nested in this class, not PushButton's
        /// type of the same name; the two nested delegates are separate types despite identical
        /// signatures.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_REAL_ITEM_add_activate_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_REAL_ITEM_add_activate_handler(IntPtr stylerItem, _Activate activateevent, bool isDialogLaunchingEvent);
        [DllImport ("libnxstyler", EntryPoint = "XJA_REAL_ITEM_set_bitmap", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_REAL_ITEM_set_bitmap(IntPtr stylerItem, IntPtr strBitmap);
        [DllImport ("libnxstyler", EntryPoint = "XJA_REAL_ITEM_set_label", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_REAL_ITEM_set_label(IntPtr stylerItem, IntPtr strLabel);
        [DllImport ("libnxstyler", EntryPoint = "XJA_REAL_ITEM_set_focus", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_REAL_ITEM_set_focus(IntPtr stylerItem);
        /// <summary>
        /// The value crosses as a plain double in both directions, with no conversion or rounding
        /// on the managed side.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_REAL_ITEM_get_item_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_REAL_ITEM_get_item_value(IntPtr stylerItem, out double itemVal);
        [DllImport ("libnxstyler", EntryPoint = "XJA_REAL_ITEM_set_item_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_REAL_ITEM_set_item_value(IntPtr stylerItem, double itemVal);
        [DllImport ("libnxstyler", EntryPoint = "XJA_REAL_ITEM_get_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_REAL_ITEM_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_REAL_ITEM_set_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_REAL_ITEM_set_sensitivity(IntPtr stylerItem, bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_REAL_ITEM_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_REAL_ITEM_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_REAL_ITEM_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_REAL_ITEM_set_visibility(IntPtr stylerItem, bool type);

        protected internal RealItem(IntPtr ptr) : base(ptr)
        {
        }


        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Each call wraps the handler in its own adapter instance and forwards
        /// isDialogLaunchingEvent unchanged.
        /// </summary>
        public void AddActivateHandler(Activate activateevent, bool isDialogLaunchingEvent)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            _Activate activateeventTmp = new _RealItemActivateAdapter(activateevent).Execute;
            // The handle roots the adapter delegate so it stays valid for native callbacks after
            // this method returns; it is held only in a local and never freed, so the delegate is
            // not collected for the rest of the process.
            GCHandle activateeventHandle = GCHandle.Alloc(activateeventTmp);
            
            int result = JA_REAL_ITEM_add_activate_handler(this.Handle, activateeventTmp, isDialogLaunchingEvent);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
        public void SetBitmap(string strBitmap)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // Released right after the native call and before the status check, so the buffer is
            // freed even if the call fails.
            IntPtr strBitmapTmp = JAM.ToLocaleString(strBitmap);
            int result = JA_REAL_ITEM_set_bitmap(this.Handle, strBitmapTmp);
            JAM.FreeLocaleString(strBitmapTmp);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
        public void SetLabel(string strLabel)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            IntPtr strLabelTmp = JAM.ToLocaleString(strLabel);
            int result = JA_REAL_ITEM_set_label(this.Handle, strLabelTmp);
            JAM.FreeLocaleString(strLabelTmp);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
        /// <summary>
        /// Focus is requested on this field alone, and a nonzero status throws just as it does in
        /// the other setters.
        /// </summary>
        public void SetFocus()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int result = JA_REAL_ITEM_set_focus(this.Handle);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// Each get reads the value from the native item rather than from a cached copy; for
        /// example, setting 2.5 and then reading it back takes two native calls and returns
        /// whatever the native item holds at that point.
        /// </summary>
        public double ItemValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                double value;
                int result = JA_REAL_ITEM_get_item_value(this.Handle, out value);
                
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return value;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                double value2 = value;
                int result = JA_REAL_ITEM_set_item_value(this.Handle, value2);
                
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }
        /// <summary>
        /// The getter reads a one-byte native bool, and the setter passes the flag straight
        /// through.
        /// </summary>
        public bool Sensitivity
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool value;
                int result = JA_REAL_ITEM_get_sensitivity(this.Handle, out value);
                
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return value;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool value2 = value;
                int result = JA_REAL_ITEM_set_sensitivity(this.Handle, value2);
                
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }
        public bool Visibility
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool value;
                int result = JA_REAL_ITEM_get_visibility(this.Handle, out value);
                
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return value;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool value2 = value;
                int result = JA_REAL_ITEM_set_visibility(this.Handle, value2);
                
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }
        /// <summary>
        /// Raw-pointer callback type passed to native code; Activate below is the public,
        /// StylerEvent-based form that users implement.
        /// </summary>
        internal delegate DialogState _Activate(IntPtr eventobject);
        public delegate DialogState Activate(StylerEvent eventobject);

        /// <summary>
        /// Pairs a user Activate delegate with an Execute method of the _Activate shape, so native
        /// calls end up in managed user code.
        /// </summary>
        internal class _RealItemActivateAdapter
        {
            private Activate m_cb;
            internal _RealItemActivateAdapter(Activate cb)
            {
                m_cb = cb;
            }

            internal DialogState Execute(IntPtr eventobject)
            {
                // Clearing first keeps an exception from an earlier callback from being reported
                // as if this one had raised it.
                JAM.ClearCallbackException();
                // Preset so that a throwing handler still yields ContinueDialog to the native
                // caller.
                DialogState result = DialogState.ContinueDialog;
                
                try
                {
                    result = m_cb(new StylerEvent(eventobject));
                    return result;
                }
                catch (Exception exc)
                {
                    // Storing the exception instead of rethrowing it keeps it from unwinding
                    // through the native frame that made this call.
                    JAM.SetCallbackException(exc);
                    return result;
                }
            }
        }
    }
}
