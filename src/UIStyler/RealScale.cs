/*
 * Wraps a native slider item. Every public member runs JAM.StartCall and JAM.SetLicenseContext,
 * calls one exported function with base.Handle, and turns a nonzero return code into an exception
 * from NXException.Create. Values, limits, precision and labels go straight to native code and
 * nothing is cached in managed fields. Callbacks take a longer path. The user's delegate is
 * wrapped in an adapter whose Execute method matches the native signature, and that delegate is
 * rooted with a GCHandle. Native code later calls Execute with a raw event pointer, which the
 * adapter wraps in a StylerEvent before calling the user's delegate.
 */
namespace NXOpen.UIStyler
{
    using NXOpen;
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class RealScale : StylerItem
    {
        /// <summary>
        /// Each import returns an int status where zero means success, and every caller below
        /// checks it the same way. Callback parameters are marshaled as native function pointers
        /// built from the _Drag and _ValueChanged delegates.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint="XJA_REAL_SCALE_add_drag_handler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_REAL_SCALE_add_drag_handler(IntPtr stylerItem, _Drag dragevent, bool isDialogLaunchingEvent);
        [DllImport("libnxstyler", EntryPoint="XJA_REAL_SCALE_add_value_changed_handler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_REAL_SCALE_add_value_changed_handler(IntPtr stylerItem, _ValueChanged valuechangedevent, bool isDialogLaunchingEvent);
        [DllImport("libnxstyler", EntryPoint="XJA_REAL_SCALE_get_item_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_REAL_SCALE_get_item_value(IntPtr stylerItem, out double itemVal);
        /// <summary>
        /// The getters read the flag through an out parameter marshaled as a single byte (U1). The
        /// setters below pass bool with the default interop marshaling.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint="XJA_REAL_SCALE_get_sensitivity", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_REAL_SCALE_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_REAL_SCALE_get_visibility", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_REAL_SCALE_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_REAL_SCALE_set_decimal_precision", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_REAL_SCALE_set_decimal_precision(IntPtr stylerItem, int digits);
        [DllImport("libnxstyler", EntryPoint="XJA_REAL_SCALE_set_item_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_REAL_SCALE_set_item_value(IntPtr stylerItem, double itemVal);
        /// <summary>
        /// Labels go across as raw pointers rather than strings, so SetLabels does its own
        /// conversion and freeing around this call.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint="XJA_REAL_SCALE_set_labels", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_REAL_SCALE_set_labels(IntPtr stylerItem, IntPtr minimumLabel, IntPtr maximumLabel);
        [DllImport("libnxstyler", EntryPoint="XJA_REAL_SCALE_set_limits", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_REAL_SCALE_set_limits(IntPtr stylerItem, double minimumValue, double maximumValue);
        [DllImport("libnxstyler", EntryPoint="XJA_REAL_SCALE_set_sensitivity", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_REAL_SCALE_set_sensitivity(IntPtr stylerItem, bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_REAL_SCALE_set_visibility", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_REAL_SCALE_set_visibility(IntPtr stylerItem, bool type);

        /// <summary>
        /// Registers a drag callback and passes isDialogLaunchingEvent to native code unchanged.
        /// Duplicates are not checked: each call builds a new adapter and a new GCHandle, even for
        /// the same delegate.
        /// </summary>
        public void AddDragHandler(NXOpen.UIStyler.RealScale.Drag dragevent, bool isDialogLaunchingEvent)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Native code will call the adapter's Execute method, not the user's delegate. Execute
            // converts the raw event pointer into a StylerEvent first.
            _Drag nativeDragHandler = new _RealScaleDragAdapter(dragevent).Execute;
            // Native code keeps only a function pointer, and that pointer does not keep the
            // delegate alive. The GCHandle roots the delegate; without it the collector could
            // reclaim it, and a later drag would call into a collected delegate.
            GCHandle.Alloc(nativeDragHandler);
            int err = JA_REAL_SCALE_add_drag_handler(base.Handle, nativeDragHandler, isDialogLaunchingEvent);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Follows the same sequence as AddDragHandler, but uses the value-changed adapter and
        /// native entry point.
        /// </summary>
        public void AddValueChangedHandler(NXOpen.UIStyler.RealScale.ValueChanged valuechangedevent, bool isDialogLaunchingEvent)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            _ValueChanged nativeValueChangedHandler = new _RealScaleValueChangedAdapter(valuechangedevent).Execute;
            // Rooted for the same reason as the drag delegate, since native code holds only the
            // function pointer.
            GCHandle.Alloc(nativeValueChangedHandler);
            int err = JA_REAL_SCALE_add_value_changed_handler(base.Handle, nativeValueChangedHandler, isDialogLaunchingEvent);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Adds nothing to the base class initialization.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Every get and set is a native round trip with no managed cache, so a read after the user
        /// moves the slider returns the native value.
        /// </summary>
        public double ItemValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double itemVal;
                int err = JA_REAL_SCALE_get_item_value(base.Handle, out itemVal);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return itemVal;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double itemVal = value;
                int err = JA_REAL_SCALE_set_item_value(base.Handle, itemVal);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Sensitivity and Visibility use the same get/set pattern as ItemValue, with the flag
        /// marshaled as described at the imports.
        /// </summary>
        public bool Sensitivity
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type;
                int err = JA_REAL_SCALE_get_sensitivity(base.Handle, out type);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return type;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int err = JA_REAL_SCALE_set_sensitivity(base.Handle, type);
                if (err != 0)
                {
                    throw NXException.Create(err);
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
                int err = JA_REAL_SCALE_get_visibility(base.Handle, out type);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return type;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int err = JA_REAL_SCALE_set_visibility(base.Handle, type);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// ptr is handed to the base class, and every native call in this class passes base.Handle.
        /// </summary>
        protected internal RealScale(IntPtr ptr) : base(ptr)
        {
        }

        /// <summary>
        /// digits is not range-checked in this method, so a negative or very large count reaches
        /// native code as given. Any rejection shows up only as a nonzero status.
        /// </summary>
        public void SetDecimalPrecision(int digits)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int err = JA_REAL_SCALE_set_decimal_precision(base.Handle, digits);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Both labels are converted with JAM.ToLocaleString before the call. They are freed right
        /// after it, before the status is checked, so the buffers are released on failure as well
        /// as on success.
        /// </summary>
        public void SetLabels(string minimumLabel, string maximumLabel)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr minimumLabel_native = JAM.ToLocaleString(minimumLabel);
            IntPtr maximumLabel_native = JAM.ToLocaleString(maximumLabel);
            int err = JA_REAL_SCALE_set_labels(base.Handle, minimumLabel_native, maximumLabel_native);
            JAM.FreeLocaleString(minimumLabel_native);
            JAM.FreeLocaleString(maximumLabel_native);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Nothing here checks that minimumValue is below maximumValue. For example,
        /// SetLimits(10.0, 0.0) is sent as given, and any rejection appears only as a nonzero
        /// status.
        /// </summary>
        public void SetLimits(double minimumValue, double maximumValue)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int err = JA_REAL_SCALE_set_limits(base.Handle, minimumValue, maximumValue);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Public callback type. Its DialogState result tells the dialog how to proceed after a
        /// drag.
        /// </summary>
        public delegate DialogState Drag(StylerEvent eventobject);

        /// <summary>
        /// Native-facing form of Drag that receives the raw event pointer; the adapter's Execute
        /// method is bound to this type.
        /// </summary>
        internal delegate DialogState _Drag(IntPtr eventobject);

        /// <summary>
        /// Holds the user's delegate in m_cb and turns each native callback into a call on it.
        /// </summary>
        internal class _RealScaleDragAdapter
        {
            private NXOpen.UIStyler.RealScale.Drag m_cb;

            internal _RealScaleDragAdapter(NXOpen.UIStyler.RealScale.Drag cb)
            {
                this.m_cb = cb;
            }

            /// <summary>
            /// Returns whatever m_cb returns. If m_cb throws, the exception goes to
            /// JAM.SetCallbackException and ContinueDialog is returned instead, so no managed
            /// exception unwinds into the native caller.
            /// </summary>
            internal DialogState Execute(IntPtr eventobject)
            {
                // Runs before the try block on every invocation, whether or not the callback later
                // throws.
                JAM.ClearCallbackException();
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = this.m_cb(new StylerEvent(eventobject));
                }
                catch (Exception exception)
                {
                    // result still holds its ContinueDialog default here, because the
                    // assignment inside the try never completed.
                    JAM.SetCallbackException(exception);
                }
                return result;
            }
        }

        /// <summary>
        /// Same shape as Drag, used for value-changed notifications.
        /// </summary>
        public delegate DialogState ValueChanged(StylerEvent eventobject);

        internal delegate DialogState _ValueChanged(IntPtr eventobject);

        /// <summary>
        /// Same logic as _RealScaleDragAdapter, including the exception capture and the
        /// ContinueDialog fallback.
        /// </summary>
        internal class _RealScaleValueChangedAdapter
        {
            private NXOpen.UIStyler.RealScale.ValueChanged m_cb;

            internal _RealScaleValueChangedAdapter(NXOpen.UIStyler.RealScale.ValueChanged cb)
            {
                this.m_cb = cb;
            }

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
                    JAM.SetCallbackException(exception);
                }
                return result;
            }
        }
    }
}
