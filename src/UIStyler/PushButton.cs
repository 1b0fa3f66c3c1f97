/*
 * Wraps a native dialog push button, letting managed code set its label, bitmap, focus, default
 * action, enabled state and visibility, and register a managed handler for its activate event.
 * Setters and getters follow the shared pattern of StartCall, SetLicenseContext, a native call
 * with the inherited handle, and an NXException on any nonzero status. Handler registration is the
 * one place where control flows back from native code: the user's Activate delegate is wrapped in
 * an adapter whose Execute method matches the internal _Activate signature, and that adapter
 * delegate is what the native library receives and later invokes.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen.Utilities;
using NXOpen;

namespace NXOpen.UIStyler
{
    public class PushButton : StylerItem
    {
        /// <summary>
        /// The native library receives the _Activate delegate as a function pointer, so its
        /// signature stays based on a raw IntPtr; the managed StylerEvent is built later inside the
        /// adapter.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_PUSH_BUTTON_add_activate_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PUSH_BUTTON_add_activate_handler(IntPtr stylerItem, _Activate activateevent, bool isDialogLaunchingEvent);
        [DllImport ("libnxstyler", EntryPoint = "XJA_PUSH_BUTTON_set_bitmap", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PUSH_BUTTON_set_bitmap(IntPtr stylerItem, IntPtr bitmap);
        [DllImport ("libnxstyler", EntryPoint = "XJA_PUSH_BUTTON_set_label", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PUSH_BUTTON_set_label(IntPtr stylerItem, IntPtr strLabel);
        [DllImport ("libnxstyler", EntryPoint = "XJA_PUSH_BUTTON_set_focus", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PUSH_BUTTON_set_focus(IntPtr stylerItem);
        [DllImport ("libnxstyler", EntryPoint = "XJA_PUSH_BUTTON_set_default_action", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PUSH_BUTTON_set_default_action(IntPtr stylerItem);
        [DllImport ("libnxstyler", EntryPoint = "XJA_PUSH_BUTTON_get_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PUSH_BUTTON_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_PUSH_BUTTON_set_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PUSH_BUTTON_set_sensitivity(IntPtr stylerItem, bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_PUSH_BUTTON_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PUSH_BUTTON_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_PUSH_BUTTON_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PUSH_BUTTON_set_visibility(IntPtr stylerItem, bool type);

        protected internal PushButton(IntPtr ptr) : base(ptr)
        {
        }


        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Each call builds a fresh adapter and GC handle and passes isDialogLaunchingEvent to the
        /// native library unchanged.
        /// </summary>
        public void AddActivateHandler(Activate activateevent, bool isDialogLaunchingEvent)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            _Activate activateeventTmp = new _PushButtonActivateAdapter(activateevent).Execute;
            // The GCHandle keeps the adapter delegate reachable, so the garbage collector cannot
            // reclaim it while native code still holds its function pointer; the handle is kept
            // only in a local and never freed, so the delegate lives for the rest of the process.
            GCHandle activateeventHandle = GCHandle.Alloc(activateeventTmp);
            
            int result = JA_PUSH_BUTTON_add_activate_handler(this.Handle, activateeventTmp, isDialogLaunchingEvent);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
        public void SetBitmap(string bitmap)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // Same allocate, call, free ordering as SetLabel: the native string is released before
            // the status check, so an error does not leave it allocated.
            IntPtr bitmapTmp = JAM.ToLocaleString(bitmap);
            int result = JA_PUSH_BUTTON_set_bitmap(this.Handle, bitmapTmp);
            JAM.FreeLocaleString(bitmapTmp);
            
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
            int result = JA_PUSH_BUTTON_set_label(this.Handle, strLabelTmp);
            JAM.FreeLocaleString(strLabelTmp);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
        public void SetFocus()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int result = JA_PUSH_BUTTON_set_focus(this.Handle);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
        public void SetDefaultAction()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int result = JA_PUSH_BUTTON_set_default_action(this.Handle);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// Sensitivity and Visibility each read or write the native flag directly, with the getters
        /// reading a one-byte bool.
        /// </summary>
        public bool Sensitivity
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool value;
                int result = JA_PUSH_BUTTON_get_sensitivity(this.Handle, out value);
                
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
                int result = JA_PUSH_BUTTON_set_sensitivity(this.Handle, value2);
                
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
                int result = JA_PUSH_BUTTON_get_visibility(this.Handle, out value);
                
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
                int result = JA_PUSH_BUTTON_set_visibility(this.Handle, value2);
                
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }
        /// <summary>
        /// Internal delegate type handed to native code; it receives the raw event pointer and must
        /// return a DialogState.
        /// </summary>
        internal delegate DialogState _Activate(IntPtr eventobject);
        /// <summary>
        /// Public handler type that users supply; it sees the event wrapped as a StylerEvent.
        /// </summary>
        public delegate DialogState Activate(StylerEvent eventobject);

        /// <summary>
        /// Bridges native callbacks to a user Activate delegate: it holds that delegate and exposes
        /// Execute with the raw-pointer signature that native code calls.
        /// </summary>
        internal class _PushButtonActivateAdapter
        {
            private Activate m_cb;
            internal _PushButtonActivateAdapter(Activate cb)
            {
                m_cb = cb;
            }

            internal DialogState Execute(IntPtr eventobject)
            {
                // Any callback exception left over from an earlier call is cleared first, so
                // afterwards JAM holds only an exception raised by this handler, if any.
                JAM.ClearCallbackException();
                // ContinueDialog is what gets returned when the user handler throws, because
                // result is never reassigned on that path.
                DialogState result = DialogState.ContinueDialog;
                
                try
                {
                    result = m_cb(new StylerEvent(eventobject));
                    return result;
                }
                catch (Exception exc)
                {
                    // The exception is recorded rather than rethrown, so it does not unwind
                    // through the native frame that invoked this callback.
                    JAM.SetCallbackException(exc);
                    return result;
                }
            }
        }
    }
}
