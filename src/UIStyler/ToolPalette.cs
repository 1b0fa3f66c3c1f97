/*
 * Wraps one native tool-palette dialog item, reached through the handle inherited from StylerItem,
 * and forwards each property or method to an exported function of libnxstyler. Every public member
 * follows the same order: JAM.StartCall, JAM.SetLicenseContext, any string conversion, the native
 * call, then a nonzero return code turned into an NXException. Activate callbacks run the other
 * way. A managed Activate delegate is wrapped in an adapter, and the adapter's Execute method,
 * typed as _Activate, is what native code calls with a raw event pointer.
 */
namespace NXOpen.UIStyler
{
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class ToolPalette : StylerItem
    {
        /// <summary>
        /// Native code receives a function pointer built from the _Activate delegate, and
        /// isDialogLaunchingEvent is passed through unchanged.
        /// </summary>
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_TOOL_PALLETTE_add_activate_handler")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOOL_PALLETTE_add_activate_handler(IntPtr stylerItem, _Activate activateevent, bool isDialogLaunchingEvent);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_TOOL_PALLETTE_get_item_value")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOOL_PALLETTE_get_item_value(IntPtr stylerItem, out int itemVal);
        /// <summary>
        /// The out flag is marshaled as a single byte, so zero reads back as false and any other
        /// byte as true.
        /// </summary>
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_TOOL_PALLETTE_get_sensitivity")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOOL_PALLETTE_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_TOOL_PALLETTE_get_visibility")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOOL_PALLETTE_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_TOOL_PALLETTE_set_default")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOOL_PALLETTE_set_default(IntPtr stylerItem, int dialogId);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_TOOL_PALLETTE_set_item_value")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOOL_PALLETTE_set_item_value(IntPtr stylerItem, int itemVal);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_TOOL_PALLETTE_set_label")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOOL_PALLETTE_set_label(IntPtr stylerItem, IntPtr strLabel);
        /// <summary>
        /// Unlike the getter, this entry point addresses a single subitem by index.
        /// </summary>
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_TOOL_PALLETTE_set_sensitivity")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOOL_PALLETTE_set_sensitivity(IntPtr stylerItem, int subitemIndex, bool type);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_TOOL_PALLETTE_set_visibility")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_TOOL_PALLETTE_set_visibility(IntPtr stylerItem, bool type);

        /// <summary>
        /// The constructor is protected internal, so add-on code gets palettes from the library
        /// instead of building them; it only hands the native pointer to StylerItem.
        /// </summary>
        protected internal ToolPalette(IntPtr ptr) : base(ptr)
        {
        }

        /// <summary>
        /// The managed delegate cannot go straight to native code, because that code passes a raw
        /// event pointer. The adapter's Execute is therefore bound into an _Activate delegate, and
        /// that delegate is marshaled instead.
        /// </summary>
        public void AddActivateHandler(Activate activateevent, bool isDialogLaunchingEvent)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            _Activate nativeHandler = new _ToolPaletteActivateAdapter(activateevent).Execute;
            // The handle keeps the delegate reachable. Without it the garbage collector could
            // reclaim the delegate while native code still holds its function pointer, and a later
            // activation would call into memory that is no longer valid.
            GCHandle.Alloc(nativeHandler);
            int errorCode = JA_TOOL_PALLETTE_add_activate_handler(base.Handle, nativeHandler, isDialogLaunchingEvent);
            // Zero from the native call means success. Any other value is an error code that
            // NXException.Create turns into the exception thrown here, so nothing after the call
            // runs on failure.
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Only forwards to the base class; the palette adds no setup of its own.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// dialogId goes to the native side unchanged, with no check in managed code.
        /// </summary>
        public void SetDefault(int dialogId)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_TOOL_PALLETTE_set_default(base.Handle, dialogId);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        public void SetLabel(string strLabel)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The label is copied into an unmanaged buffer for the call and freed right after it,
            // before the result code is tested, so the buffer is released even on the path that
            // throws.
            IntPtr strLabelNative = JAM.ToLocaleString(strLabel);
            int errorCode = JA_TOOL_PALLETTE_set_label(base.Handle, strLabelNative);
            JAM.FreeLocaleString(strLabelNative);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        public void SetSensitivity(int subitemIndex, bool type)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_TOOL_PALLETTE_set_sensitivity(base.Handle, subitemIndex, type);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Takes no subitem index, unlike SetSensitivity, and returns the one flag the native side
        /// writes.
        /// </summary>
        public bool GetSensitivity()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            bool type;
            int errorCode = JA_TOOL_PALLETTE_get_sensitivity(base.Handle, out type);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return type;
        }

        /// <summary>
        /// Integer value of the palette, read and written through two separate native functions,
        /// with no range check on the managed side.
        /// </summary>
        public int ItemValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int itemVal;
                int errorCode = JA_TOOL_PALLETTE_get_item_value(base.Handle, out itemVal);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return itemVal;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int itemVal = value;
                int errorCode = JA_TOOL_PALLETTE_set_item_value(base.Handle, itemVal);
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
                bool type;
                int errorCode = JA_TOOL_PALLETTE_get_visibility(base.Handle, out type);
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
                int errorCode = JA_TOOL_PALLETTE_set_visibility(base.Handle, type);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Public form of the callback: it receives the event wrapped as a StylerEvent, and its
        /// DialogState result is handed back to native code.
        /// </summary>
        public delegate DialogState Activate(StylerEvent eventobject);

        /// <summary>
        /// Native-facing form of the same callback, taking the raw event pointer; only the
        /// adapter's Execute is bound to it.
        /// </summary>
        internal delegate DialogState _Activate(IntPtr eventobject);

        /// <summary>
        /// Bridges the two delegate forms and keeps the user callback's exceptions on the managed
        /// side.
        /// </summary>
        internal class _ToolPaletteActivateAdapter
        {
            private NXOpen.UIStyler.ToolPalette.Activate m_cb;

            internal _ToolPaletteActivateAdapter(NXOpen.UIStyler.ToolPalette.Activate cb)
            {
                this.m_cb = cb;
            }

            internal DialogState Execute(IntPtr eventobject)
            {
                // Resets the stored callback exception before the user code runs, so whatever is
                // stored afterwards comes from this event alone.
                JAM.ClearCallbackException();
                // ContinueDialog is the fallback result. If the callback throws, the assignment
                // below never completes, and this value is what native code receives.
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = this.m_cb(new NXOpen.UIStyler.StylerEvent(eventobject));
                    return result;
                }
                catch (Exception exception)
                {
                    // The exception is stored instead of rethrown, because unwinding it through
                    // the native caller's frames across the platform-invoke boundary would not be
                    // well defined.
                    JAM.SetCallbackException(exception);
                    return result;
                }
            }
        }
    }
}
