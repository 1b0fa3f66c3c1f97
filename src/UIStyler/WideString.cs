/*
 * Wraps a native wide-string dialog item, reached through the StylerItem handle, exposing its text
 * value, label, focus, sensitivity and visibility, and letting callers register an activate
 * callback. Text crosses the boundary in both directions through JAM conversions. Outgoing strings
 * become temporary unmanaged buffers freed after each call, and the incoming value arrives as a
 * pointer that is turned into a managed string. Each member calls JAM.StartCall and
 * JAM.SetLicenseContext first and ends with an NXException when the native return code is nonzero.
 */
namespace NXOpen.UIStyler
{
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class WideString : StylerItem
    {
        /// <summary>
        /// Registration receives a function pointer made from the adapter-bound _Activate delegate.
        /// </summary>
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_WIDE_STRING_add_activate_handler")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_WIDE_STRING_add_activate_handler(IntPtr stylerItem, _Activate activateevent, bool isDialogLaunchingEvent);
        /// <summary>
        /// The value comes back as a raw pointer to locale-encoded text, not as a marshaled string,
        /// so the ItemValue getter converts it itself.
        /// </summary>
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_WIDE_STRING_get_item_value")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_WIDE_STRING_get_item_value(IntPtr stylerItem, out IntPtr itemVal);
        /// <summary>
        /// The getters read the flag as one byte: zero gives false and anything else gives true.
        /// </summary>
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_WIDE_STRING_get_sensitivity")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_WIDE_STRING_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_WIDE_STRING_get_visibility")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_WIDE_STRING_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_WIDE_STRING_set_focus")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_WIDE_STRING_set_focus(IntPtr stylerItem);
        /// <summary>
        /// Takes a buffer that is already converted; the ItemValue setter allocates it and frees it
        /// around this call.
        /// </summary>
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_WIDE_STRING_set_item_value")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_WIDE_STRING_set_item_value(IntPtr stylerItem, IntPtr itemValue);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_WIDE_STRING_set_label")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_WIDE_STRING_set_label(IntPtr stylerItem, IntPtr strLabel);
        /// <summary>
        /// Sensitivity here applies to the whole item and has no subitem index.
        /// </summary>
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_WIDE_STRING_set_sensitivity")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_WIDE_STRING_set_sensitivity(IntPtr stylerItem, bool type);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_WIDE_STRING_set_visibility")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_WIDE_STRING_set_visibility(IntPtr stylerItem, bool type);

        /// <summary>
        /// Only passes the native pointer to StylerItem. Because the constructor is protected
        /// internal, instances come from the library rather than from add-on code.
        /// </summary>
        protected internal WideString(IntPtr ptr) : base(ptr)
        {
        }

        /// <summary>
        /// The user's Activate delegate is wrapped so that native code can call it with a raw event
        /// pointer. isDialogLaunchingEvent is forwarded unchanged.
        /// </summary>
        public void AddActivateHandler(Activate activateevent, bool isDialogLaunchingEvent)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            _Activate nativeHandler = new _WideStringActivateAdapter(activateevent).Execute;
            // Pins nothing, but keeps the delegate alive. Without this handle the delegate could
            // be collected while native code still holds its function pointer.
            GCHandle.Alloc(nativeHandler);
            int errorCode = JA_WIDE_STRING_add_activate_handler(base.Handle, nativeHandler, isDialogLaunchingEvent);
            // A nonzero code means the registration failed. It is turned into an NXException, so
            // the caller never sees a silent failure.
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Forwards to the base class only.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Asks the native side to give this item focus. The only argument is the item handle, so
        /// the result code is the only feedback.
        /// </summary>
        public void SetFocus()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_WIDE_STRING_set_focus(base.Handle);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        public void SetLabel(string strLabel)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The converted label is freed as soon as the native call returns, before the result
            // code is checked, so no buffer is left behind when the exception is thrown.
            IntPtr strLabelNative = JAM.ToLocaleString(strLabel);
            int errorCode = JA_WIDE_STRING_set_label(base.Handle, strLabelNative);
            JAM.FreeLocaleString(strLabelNative);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        public string ItemValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr itemVal;
                // On a nonzero code the method throws before conversion, so the out pointer is
                // never read unless the call succeeded.
                int errorCode = JA_WIDE_STRING_get_item_value(base.Handle, out itemVal);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                // Turns the returned locale-encoded text into a managed string; this is the only
                // step that produces the property's result.
                return JAM.ToStringFromLocale(itemVal);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The new value is converted to an unmanaged buffer, used for one native call and
                // freed before the error check, mirroring SetLabel.
                IntPtr itemValueNative = JAM.ToLocaleString(value);
                int errorCode = JA_WIDE_STRING_set_item_value(base.Handle, itemValueNative);
                JAM.FreeLocaleString(itemValueNative);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Both directions pass through the same error handling: a nonzero code throws, and a
        /// getter's flag is returned only after a zero code.
        /// </summary>
        public bool Sensitivity
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type;
                int errorCode = JA_WIDE_STRING_get_sensitivity(base.Handle, out type);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return type;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int errorCode = JA_WIDE_STRING_set_sensitivity(base.Handle, type);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Shown or hidden state of the item, read as a one-byte flag and written as a bool.
        /// </summary>
        public bool Visibility
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type;
                int errorCode = JA_WIDE_STRING_get_visibility(base.Handle, out type);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return type;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int errorCode = JA_WIDE_STRING_set_visibility(base.Handle, type);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Public callback form: it gets a StylerEvent built from the native pointer, and its
        /// DialogState result goes back to native code.
        /// </summary>
        public delegate DialogState Activate(StylerEvent eventobject);

        /// <summary>
        /// Raw form that native code calls; only _WideStringActivateAdapter.Execute is bound to it.
        /// </summary>
        internal delegate DialogState _Activate(IntPtr eventobject);

        /// <summary>
        /// Holds the user delegate and converts native calls into calls on it, catching anything it
        /// throws.
        /// </summary>
        internal class _WideStringActivateAdapter
        {
            private NXOpen.UIStyler.WideString.Activate m_cb;

            internal _WideStringActivateAdapter(NXOpen.UIStyler.WideString.Activate cb)
            {
                this.m_cb = cb;
            }

            internal DialogState Execute(IntPtr eventobject)
            {
                // Clears the stored callback exception first, so a value left there by an earlier
                // event is not mistaken for one from this call.
                JAM.ClearCallbackException();
                // Result when the user callback throws: the assignment is skipped and
                // ContinueDialog is returned.
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = this.m_cb(new NXOpen.UIStyler.StylerEvent(eventobject));
                    return result;
                }
                catch (Exception exception)
                {
                    // Stores the exception instead of letting it escape into the native caller
                    // across the platform-invoke boundary.
                    JAM.SetCallbackException(exception);
                    return result;
                }
            }
        }
    }
}
