/*
 * Wraps a colour-picker dialog item: it registers a managed value-changed callback and reads or
 * writes the chosen colour as an int, along with sensitivity and visibility flags. Native code
 * calls back through a delegate that takes a raw event pointer. An adapter turns that pointer into
 * a StylerEvent, runs the user's ValueChanged delegate and returns its DialogState to native code.
 * Exceptions thrown by user code are stored through JAM instead of propagating into native frames.
 * Every accessor starts the call, sets the license context and throws NXException on a nonzero
 * status.
 */
using System;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.UIStyler
{
    public class ColorTool : StylerItem
    {
        /// <summary>
        /// The callback is marshalled as a function pointer to the _ValueChanged delegate, so that
        /// delegate has to remain reachable while native code can still call it.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_COLOR_TOOL_add_value_changed_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_COLOR_TOOL_add_value_changed_handler(IntPtr stylerItem, NXOpen.UIStyler.ColorTool._ValueChanged valuechangedevent, bool isDialogLaunchingEvent);

        /// <summary>
        /// The colour travels as a plain int in both directions, and this wrapper applies no range
        /// check to it.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_COLOR_TOOL_get_item_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_COLOR_TOOL_get_item_value(IntPtr stylerItem, out int itemVal);

        [DllImport ("libnxstyler", EntryPoint = "XJA_COLOR_TOOL_set_item_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_COLOR_TOOL_set_item_value(IntPtr stylerItem, int itemVal);

        [DllImport ("libnxstyler", EntryPoint = "XJA_COLOR_TOOL_get_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_COLOR_TOOL_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);

        [DllImport ("libnxstyler", EntryPoint = "XJA_COLOR_TOOL_set_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_COLOR_TOOL_set_sensitivity(IntPtr stylerItem, bool type);

        [DllImport ("libnxstyler", EntryPoint = "XJA_COLOR_TOOL_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_COLOR_TOOL_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);

        [DllImport ("libnxstyler", EntryPoint = "XJA_COLOR_TOOL_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_COLOR_TOOL_set_visibility(IntPtr stylerItem, bool type);

        /// <summary>
        /// Public callback signature. The returned DialogState is passed back to native code as the
        /// outcome of the value change.
        /// </summary>
        public delegate NXOpen.UIStyler.DialogState ValueChanged(NXOpen.UIStyler.StylerEvent eventobject);
        /// <summary>
        /// Native-facing form of ValueChanged, taking the event as a raw pointer.
        /// </summary>
        internal delegate NXOpen.UIStyler.DialogState _ValueChanged(IntPtr eventobject);
        /// <summary>
        /// Holds one user callback so that its Execute method can be the target of a _ValueChanged
        /// delegate.
        /// </summary>
        internal class _ColorToolValueChangedAdapter
        {
            private NXOpen.UIStyler.ColorTool.ValueChanged m_cb;
            internal _ColorToolValueChangedAdapter(ColorTool.ValueChanged cb)
            {
                m_cb = cb;
            }
            /// <summary>
            /// Clears any earlier stored exception, then calls the user code with a new
            /// StylerEvent. On an exception it records the exception with JAM.SetCallbackException
            /// and returns ContinueDialog, since retValue keeps its initial value when the callback
            /// does not complete.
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
        protected internal ColorTool (IntPtr ptr): base(ptr)
        {
        }

        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Creates a fresh adapter and delegate for each call. GCHandle.Alloc keeps the delegate
        /// from being collected while native code holds its function pointer. The handle is kept
        /// only in a local and is not freed here, so the delegate outlives this method.
        /// </summary>
        public void AddValueChangedHandler(NXOpen.UIStyler.ColorTool.ValueChanged valuechangedevent, bool isDialogLaunchingEvent)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            _ValueChanged _valuechangedCallback = new _ValueChanged(new _ColorToolValueChangedAdapter(valuechangedevent).Execute);
            GCHandle gch_valuechangedevent = GCHandle.Alloc(_valuechangedCallback);
            int errorCode = JA_COLOR_TOOL_add_value_changed_handler(Handle , _valuechangedCallback, isDialogLaunchingEvent);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        /// <summary>
        /// Reads and writes go straight to libnxstyler. For example, setting ItemValue to 5 sends 5
        /// unchanged; a value that native code refuses returns a nonzero status and is thrown.
        /// </summary>
        public int ItemValue 
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                JAM.SetLicenseContext();
                int  itemVal;
                int errorCode = JA_COLOR_TOOL_get_item_value(Handle , out itemVal);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return itemVal;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                JAM.SetLicenseContext();
                int itemVal = value;
                int errorCode = JA_COLOR_TOOL_set_item_value(Handle , itemVal);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// A managed property backed by two native entries. The getter reads a one-byte out flag,
        /// and the setter passes the bool with default marshalling.
        /// </summary>
        public bool Sensitivity 
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                JAM.SetLicenseContext();
                bool  temp;
                int errorCode = JA_COLOR_TOOL_get_sensitivity(Handle , out temp);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return temp;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int errorCode = JA_COLOR_TOOL_set_sensitivity(Handle , type);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Same pattern as Sensitivity, applied to the visibility flag. Nothing is cached between
        /// calls.
        /// </summary>
        public bool Visibility 
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                JAM.SetLicenseContext();
                bool  temp;
                int errorCode = JA_COLOR_TOOL_get_visibility(Handle , out temp);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return temp;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int errorCode = JA_COLOR_TOOL_set_visibility(Handle , type);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
            }
        }
    }
}
