/*
 * Wraps a native single-line text field so managed code can read and write its value, set its
 * label and bitmap, give it focus, toggle enabled state and visibility, and receive activate
 * callbacks. Each member calls JAM.StartCall and JAM.SetLicenseContext, makes one native call on
 * the StylerItem handle, and throws NXException on a nonzero return code. Managed strings are
 * converted to locale strings for the call and freed right after it, before the error check. The
 * activate handler uses an adapter and a GCHandle, as the list wrapper does.
 */
namespace NXOpen.UIStyler
{
    using NXOpen;
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Keeps no managed copy of the value, label or flags; every read goes back to the native
    /// control.
    /// </summary>
    public class StringItem : StylerItem
    {
        public delegate DialogState Activate(StylerEvent eventobject);

        internal delegate DialogState _Activate(IntPtr eventobject);

        [DllImport("libnxstyler", EntryPoint="XJA_STRING_ITEM_add_activate_handler", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_STRING_ITEM_add_activate_handler(IntPtr stylerItem, StringItem._Activate activateevent, bool isDialogLaunchingEvent);
        [DllImport("libnxstyler", EntryPoint="XJA_STRING_ITEM_get_item_value", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_STRING_ITEM_get_item_value(IntPtr stylerItem, out IntPtr itemVal);
        [DllImport("libnxstyler", EntryPoint="XJA_STRING_ITEM_get_sensitivity", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_STRING_ITEM_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_STRING_ITEM_get_visibility", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_STRING_ITEM_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_STRING_ITEM_set_bitmap", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_STRING_ITEM_set_bitmap(IntPtr stylerItem, IntPtr strBitmap);
        [DllImport("libnxstyler", EntryPoint="XJA_STRING_ITEM_set_focus", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_STRING_ITEM_set_focus(IntPtr stylerItem);
        [DllImport("libnxstyler", EntryPoint="XJA_STRING_ITEM_set_item_value", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_STRING_ITEM_set_item_value(IntPtr stylerItem, IntPtr itemVal);
        [DllImport("libnxstyler", EntryPoint="XJA_STRING_ITEM_set_label", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_STRING_ITEM_set_label(IntPtr stylerItem, IntPtr strLabel);
        [DllImport("libnxstyler", EntryPoint="XJA_STRING_ITEM_set_sensitivity", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_STRING_ITEM_set_sensitivity(IntPtr stylerItem, bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_STRING_ITEM_set_visibility", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_STRING_ITEM_set_visibility(IntPtr stylerItem, bool type);
        protected internal StringItem(IntPtr ptr) : base(ptr)
        {
        }

        /// <summary>
        /// The adapter's Execute delegate is what native code holds, so it is rooted with a
        /// GCHandle before registration.
        /// </summary>
        public void AddActivateHandler(Activate activateevent, bool isDialogLaunchingEvent)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            StringItem._Activate nativeHandler = new _StringItemActivateAdapter(activateevent).Execute;
            // Keeps the delegate from being collected while the native side can still call through
            // its function pointer.
            GCHandle handle = GCHandle.Alloc(nativeHandler);
            int errorCode = StringItem.JA_STRING_ITEM_add_activate_handler(base.Handle, nativeHandler, isDialogLaunchingEvent);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Enabled state is offered here as a method pair, GetSensitivity and SetSensitivity, while
        /// visibility is a property.
        /// </summary>
        public bool GetSensitivity()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            bool flag;
            int errorCode = StringItem.JA_STRING_ITEM_get_sensitivity(base.Handle, out flag);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return flag;
        }

        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Converts the bitmap name to a locale string, passes it to the native control and frees
        /// it before checking the result.
        /// </summary>
        public void SetBitmap(string strBitmap)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr bitmapPtr = JAM.ToLocaleString(strBitmap);
            int errorCode = StringItem.JA_STRING_ITEM_set_bitmap(base.Handle, bitmapPtr);
            // Freed before the throw, so the native string is released on both the success and the
            // failure path.
            JAM.FreeLocaleString(bitmapPtr);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        public void SetFocus()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = StringItem.JA_STRING_ITEM_set_focus(base.Handle);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Same convert, call, free and check sequence as SetBitmap, applied to the label text.
        /// </summary>
        public void SetLabel(string strLabel)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr labelPtr = JAM.ToLocaleString(strLabel);
            int errorCode = StringItem.JA_STRING_ITEM_set_label(base.Handle, labelPtr);
            JAM.FreeLocaleString(labelPtr);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Passes the flag straight to the native setter; GetSensitivity reads it back from the
        /// native control.
        /// </summary>
        public void SetSensitivity(bool type)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = StringItem.JA_STRING_ITEM_set_sensitivity(base.Handle, type);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// The text currently held by the native field; each get and set makes a native call.
        /// </summary>
        public string ItemValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr ptr;
                int errorCode = StringItem.JA_STRING_ITEM_get_item_value(base.Handle, out ptr);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                // The native pointer is converted only after a zero return code.
                return JAM.ToStringFromLocale(ptr);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr itemVal = JAM.ToLocaleString(value);
                int errorCode = StringItem.JA_STRING_ITEM_set_item_value(base.Handle, itemVal);
                // Released before the error check, so a failed set does not leave the converted
                // string allocated.
                JAM.FreeLocaleString(itemVal);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        public bool Visibility
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool flag;
                int errorCode = StringItem.JA_STRING_ITEM_get_visibility(base.Handle, out flag);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return flag;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int errorCode = StringItem.JA_STRING_ITEM_set_visibility(base.Handle, type);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Turns the native activate callback's raw pointer into a StylerEvent and calls the user's
        /// handler.
        /// </summary>
        internal class _StringItemActivateAdapter
        {
            private StringItem.Activate m_cb;

            internal _StringItemActivateAdapter(StringItem.Activate cb)
            {
                this.m_cb = cb;
            }

            /// <summary>
            /// Clears any stored callback exception, calls the handler and returns its DialogState,
            /// or ContinueDialog if it throws.
            /// </summary>
            internal DialogState Execute(IntPtr eventobject)
            {
                JAM.ClearCallbackException();
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = this.m_cb(new StylerEvent(eventobject));
                }
                catch (Exception exception)
                {
                    // The exception is kept for JAM rather than rethrown across the native
                    // callback boundary.
                    JAM.SetCallbackException(exception);
                }
                return result;
            }
        }
    }
}
