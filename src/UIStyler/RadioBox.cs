/*
 * Wraps a native radio box, exposing its label, selected item value, default action, enabled state
 * and visibility, and lets managed code register a handler for value changes. Each member runs
 * StartCall and SetLicenseContext, calls the native entry point with the inherited handle, and
 * throws NXException for a nonzero status. Unlike the other items, sensitivity is set per subitem
 * through SetSensitivity and read for the whole box through GetSensitivity, as methods rather than
 * a property. Value-change registration wraps the user's ValueChanged delegate in an adapter, and
 * that adapter's Execute is the delegate passed to native code.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen.Utilities;
using NXOpen;

namespace NXOpen.UIStyler
{
    public class RadioBox : StylerItem
    {
        [DllImport ("libnxstyler", EntryPoint = "XJA_RADIO_BOX_add_value_changed_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_RADIO_BOX_add_value_changed_handler(IntPtr stylerItem, _ValueChanged valuechangedevent, bool isDialogLaunchingEvent);
        [DllImport ("libnxstyler", EntryPoint = "XJA_RADIO_BOX_set_label", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_RADIO_BOX_set_label(IntPtr stylerItem, IntPtr strLabel);
        /// <summary>
        /// The setter takes a subitem index alongside the flag while the getter below takes none,
        /// so the two calls do not address the same target.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_RADIO_BOX_set_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_RADIO_BOX_set_sensitivity(IntPtr stylerItem, int subitemIndex, bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_RADIO_BOX_get_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_RADIO_BOX_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_RADIO_BOX_set_default_action", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_RADIO_BOX_set_default_action(IntPtr stylerItem);
        [DllImport ("libnxstyler", EntryPoint = "XJA_RADIO_BOX_get_item_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_RADIO_BOX_get_item_value(IntPtr stylerItem, out int itemVal);
        [DllImport ("libnxstyler", EntryPoint = "XJA_RADIO_BOX_set_item_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_RADIO_BOX_set_item_value(IntPtr stylerItem, int itemVal);
        [DllImport ("libnxstyler", EntryPoint = "XJA_RADIO_BOX_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_RADIO_BOX_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_RADIO_BOX_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_RADIO_BOX_set_visibility(IntPtr stylerItem, bool type);

        protected internal RadioBox(IntPtr ptr) : base(ptr)
        {
        }


        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Builds a new adapter around the user's handler and registers its Execute delegate, with
        /// isDialogLaunchingEvent going to the native library unchanged.
        /// </summary>
        public void AddValueChangedHandler(ValueChanged valuechangedevent, bool isDialogLaunchingEvent)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            _ValueChanged valuechangedeventTmp = new _RadioBoxValueChangedAdapter(valuechangedevent).Execute;
            // Allocating a GCHandle keeps the adapter delegate alive after this method returns;
            // without it the collector could free the delegate while native code still holds its
            // function pointer. The handle is never released.
            GCHandle valuechangedeventHandle = GCHandle.Alloc(valuechangedeventTmp);
            
            int result = JA_RADIO_BOX_add_value_changed_handler(this.Handle, valuechangedeventTmp, isDialogLaunchingEvent);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
        public void SetLabel(string strLabel)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // The native label buffer is freed before the status check, so a failing call still
            // releases it.
            IntPtr strLabelTmp = JAM.ToLocaleString(strLabel);
            int result = JA_RADIO_BOX_set_label(this.Handle, strLabelTmp);
            JAM.FreeLocaleString(strLabelTmp);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
        /// <summary>
        /// No managed range check is made on subitemIndex; whatever status the native call returns
        /// decides between success and an NXException.
        /// </summary>
        public void SetSensitivity(int subitemIndex, bool type)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int result = JA_RADIO_BOX_set_sensitivity(this.Handle, subitemIndex, type);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
        /// <summary>
        /// Returns one flag for the whole box and has no index parameter to query a single subitem.
        /// </summary>
        public bool GetSensitivity()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            bool value;
            int result = JA_RADIO_BOX_get_sensitivity(this.Handle, out value);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return value;
        }
        public void SetDefaultAction()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int result = JA_RADIO_BOX_set_default_action(this.Handle);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// The selected choice is an int read from and written to the native box on every access,
        /// and the managed code does not check it against the number of choices.
        /// </summary>
        public int ItemValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                int value;
                int result = JA_RADIO_BOX_get_item_value(this.Handle, out value);
                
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
                
                int value2 = value;
                int result = JA_RADIO_BOX_set_item_value(this.Handle, value2);
                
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
                int result = JA_RADIO_BOX_get_visibility(this.Handle, out value);
                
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
                int result = JA_RADIO_BOX_set_visibility(this.Handle, value2);
                
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }
        /// <summary>
        /// Internal raw-pointer callback type matching what the native library calls; ValueChanged
        /// below is the public form that takes a StylerEvent.
        /// </summary>
        internal delegate DialogState _ValueChanged(IntPtr eventobject);
        public delegate DialogState ValueChanged(StylerEvent eventobject);

        /// <summary>
        /// Holds the user's ValueChanged delegate and adapts native calls to it by wrapping the
        /// event pointer in a StylerEvent.
        /// </summary>
        internal class _RadioBoxValueChangedAdapter
        {
            private ValueChanged m_cb;
            internal _RadioBoxValueChangedAdapter(ValueChanged cb)
            {
                m_cb = cb;
            }

            internal DialogState Execute(IntPtr eventobject)
            {
                // Clearing first means a stale exception from an earlier callback is not reported
                // against this one.
                JAM.ClearCallbackException();
                DialogState result = DialogState.ContinueDialog;
                
                try
                {
                    result = m_cb(new StylerEvent(eventobject));
                    return result;
                }
                catch (Exception exc)
                {
                    // Catching here stops a managed exception from crossing into the native
                    // caller; it is stored with JAM, and ContinueDialog is returned because result
                    // was never reassigned.
                    JAM.SetCallbackException(exc);
                    return result;
                }
            }
        }
    }
}
