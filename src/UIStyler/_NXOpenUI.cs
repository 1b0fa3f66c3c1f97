/*
 * Wraps three kinds of custom-dialog controls (an integer field, an integer slider and a text
 * label) so managed code can drive them through exported functions of the native libnxstyler
 * library. Each public member follows the same path: a StartCall and SetLicenseContext preamble,
 * conversion of arguments to native form, the native call on the item's Handle, and an NXException
 * when the returned status is nonzero. Strings are turned into locale-encoded native buffers that
 * the wrapper frees right after the call. Handler registration wraps the user's delegate in an
 * adapter and pins it with a GCHandle, and only then hands it to native code; the adapter later
 * maps each raw event pointer to a StylerEvent and passes the DialogState back. Exceptions thrown
 * by a handler are recorded through JAM rather than allowed to unwind into native code.
 */
using System;

namespace NXOpen.UIStyler
{
    /// <summary>
    /// Wraps a native integer field identified by the inherited Handle; every member forwards to a
    /// libnxstyler export and turns a nonzero status into an NXException, so no state is cached on
    /// the managed side.
    /// </summary>
    public  class IntegerItem : StylerItem
    {
        /// <summary>
        /// All imports here share one contract: the first argument is the native item pointer, the
        /// int result is a status where 0 means success, and arguments use Cdecl calling and ANSI
        /// string marshalling.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_INTEGER_ITEM_add_activate_handler", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_INTEGER_ITEM_add_activate_handler(IntPtr stylerItem, IntegerItem._Activate activateevent, bool isDialogLaunchingEvent);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_INTEGER_ITEM_set_bitmap", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_INTEGER_ITEM_set_bitmap(IntPtr stylerItem, IntPtr bitmap);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_INTEGER_ITEM_set_label", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_INTEGER_ITEM_set_label(IntPtr stylerItem, IntPtr strLabel);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_INTEGER_ITEM_set_focus", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_INTEGER_ITEM_set_focus(IntPtr stylerItem);
        /// <summary>
        /// The value comes back through the out parameter, while the int return is kept for the
        /// status, so callers must check the status before trusting itemVal.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_INTEGER_ITEM_get_item_value", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_INTEGER_ITEM_get_item_value(IntPtr stylerItem, out int itemVal);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_INTEGER_ITEM_set_item_value", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_INTEGER_ITEM_set_item_value(IntPtr stylerItem, int itemVal);
        /// <summary>
        /// MarshalAs U1 makes the runtime read the native flag as a single byte when filling the
        /// out bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_INTEGER_ITEM_get_sensitivity", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_INTEGER_ITEM_get_sensitivity(IntPtr stylerItem, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] out bool type);
        /// <summary>
        /// The flag passed in here uses the default bool marshalling, unlike the U1 out parameter
        /// of the matching getter.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_INTEGER_ITEM_set_sensitivity", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_INTEGER_ITEM_set_sensitivity(IntPtr stylerItem, bool type);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_INTEGER_ITEM_get_visibility", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_INTEGER_ITEM_get_visibility(IntPtr stylerItem, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] out bool type);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_INTEGER_ITEM_set_visibility", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_INTEGER_ITEM_set_visibility(IntPtr stylerItem, bool type);
        /// <summary> 
        ///    This class defines methods to dynamically manipulate an integer item.
        /// </summary> 
        protected internal IntegerItem (System.IntPtr ptr) : base(ptr)
        {
        }
        /// <summary>
        /// Does no work of its own; it runs only the base StylerItem initialization.
        /// </summary>
        internal void initialize ()        
        {
            base.initialize();
        }
        /// <summary> 
        ///    Delegate for event activate
        /// </summary> 
        public delegate NXOpen.UIStyler.DialogState Activate (NXOpen.UIStyler.StylerEvent eventobject);
        /// <summary>
        /// Native-facing form of Activate: native code supplies only a raw event pointer, which the
        /// adapter wraps before calling user code.
        /// </summary>
        internal delegate NXOpen.UIStyler.DialogState _Activate (System.IntPtr eventobject);
        /// <summary>
        /// Bridges the raw-pointer callback from native code to the user's Activate delegate,
        /// holding that delegate so one adapter serves one registration.
        /// </summary>
        internal class _IntegerItemActivateAdapter
        {
            /// <summary>
            /// The user handler, fixed at construction; Execute calls it on every event.
            /// </summary>
            private IntegerItem.Activate m_cb;
            internal _IntegerItemActivateAdapter(IntegerItem.Activate cb)
            {
                m_cb = cb;
            }
            /// <summary>
            /// Entry point native code calls; it always returns a DialogState, falling back to
            /// ContinueDialog when the handler throws.
            /// </summary>
            internal NXOpen.UIStyler.DialogState Execute(System.IntPtr eventobject)
            {
                // Clears any recorded exception first, so a failure left over from an earlier
                // callback is not reported against this one.
                NXOpen.Utilities.JAM.ClearCallbackException();
                // The default is set before the try, so the catch branch has a defined result even
                // though the handler never returned.
                NXOpen.UIStyler.DialogState returnValue = NXOpen.UIStyler.DialogState.ContinueDialog;
                try
                {
                    // A new StylerEvent is built around the native pointer on each call; the
                    // handler gets a managed object, not the raw pointer.
                    returnValue = m_cb(new NXOpen.UIStyler.StylerEvent(eventobject));
                    return returnValue;
                }
                catch (System.Exception ex)
                {
                    // The exception is stored via JAM instead of rethrown, so it never unwinds
                    // through the native caller's frames.
                    NXOpen.Utilities.JAM.SetCallbackException(ex);
                    // returnValue is still the ContinueDialog default here; for example, a handler
                    // that throws InvalidOperationException leaves the dialog running and the
                    // exception recorded.
                    return returnValue;
                }
            }
        }
        /// <summary> 
        ///    Add event handler for event activate
        /// </summary> 
        public void AddActivateHandler (NXOpen.UIStyler.IntegerItem.Activate activateevent, bool isDialogLaunchingEvent)
        {
            // Every wrapper runs this StartCall then SetLicenseContext pair before touching native
            // code; the same order recurs in every member below.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Builds the chain native code will call: the user's Activate inside an adapter, whose
            // Execute is bound to an _Activate delegate.
            IntegerItem._Activate _activateevent = new IntegerItem._Activate(new NXOpen.UIStyler.IntegerItem._IntegerItemActivateAdapter(activateevent).Execute);
            // The GCHandle keeps the delegate reachable, so the garbage collector cannot collect
            // it while native code holds only its function pointer; the handle is not stored, so
            // it is never freed here.
            System.Runtime.InteropServices.GCHandle.Alloc(_activateevent);
            // isDialogLaunchingEvent is forwarded unchanged; its meaning is described on the
            // AddDragHandler parameter further down.
            int returnValue = JA_INTEGER_ITEM_add_activate_handler(Handle, _activateevent, isDialogLaunchingEvent);
            // A nonzero status means native code refused the registration; the GCHandle above
            // stays allocated in that case too.
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
        }
        /// <summary> 
        ///    Sets the bitmap of this item       
        /// </summary>
        /// <param name = "bitmap">Specifies the image to set</param> 
        public void SetBitmap (System.String bitmap)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Converts the managed string to a locale-encoded native buffer that this method owns
            // until FreeLocaleString.
            System.IntPtr bitmap_native = NXOpen.Utilities.JAM.ToLocaleString(bitmap);
            int returnValue = JA_INTEGER_ITEM_set_bitmap(Handle, bitmap_native);
            // The buffer is released before the status check, so it is freed whether native code
            // succeeded or reported an error.
            NXOpen.Utilities.JAM.FreeLocaleString(bitmap_native);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
        }
        /// <summary> 
        ///    Sets the label of this item      
        /// </summary>
        /// <param name = "strLabel">Specifies the text to set</param> 
        public void SetLabel (System.String strLabel)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Same allocate, call and free sequence as SetBitmap, applied to the field's label
            // text.
            System.IntPtr strLabel_native = NXOpen.Utilities.JAM.ToLocaleString(strLabel);
            int returnValue = JA_INTEGER_ITEM_set_label(Handle, strLabel_native);
            NXOpen.Utilities.JAM.FreeLocaleString(strLabel_native);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
        }
        /// <summary> 
        ///    Sets the focus within a dialog to this item.
        /// </summary>
        public void SetFocus ()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Needs no argument conversion, so only the preamble, the native call and the status
            // check remain.
            int returnValue = JA_INTEGER_ITEM_set_focus(Handle);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
        }
        /// <summary> 
        ///    Returns/sets the value of this integer item       
        /// </summary> 
        public int ItemValue
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int itemVal;
                int returnValue = JA_INTEGER_ITEM_get_item_value(Handle, out itemVal);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
                // Reached only when the status was 0, so the out value is the one native code
                // wrote.
                return itemVal;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The int is passed as is, with no range check on the managed side; any limit is
                // up to native code.
                int itemVal_native = value;
                int returnValue = JA_INTEGER_ITEM_set_item_value(Handle, itemVal_native);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
            }
        }
        /// <summary> 
        ///    Returns/sets the sensitivity of this item
        /// </summary> 
        public bool Sensitivity
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool sensitivity;
                // Reads whether the field is sensitive (accepts input) into sensitivity, using the
                // U1 byte marshalling of the import.
                int returnValue = JA_INTEGER_ITEM_get_sensitivity(Handle, out sensitivity);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
                return sensitivity;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The new value is sent directly; the getter is not re-read afterwards, so a later
                // read shows whatever native code stored.
                bool type_native = value;
                int returnValue = JA_INTEGER_ITEM_set_sensitivity(Handle, type_native);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
            }
        }
        /// <summary> 
        ///    To check whether this item is visible
        ///    To set visibility of this item
        /// </summary> 
        public bool Visibility
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool visible;
                // Same status-then-value pattern as Sensitivity, for whether the field is shown.
                int returnValue = JA_INTEGER_ITEM_get_visibility(Handle, out visible);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
                return visible;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool type_native = value;
                // Sends the requested visibility; a nonzero status leaves the caller with an
                // NXException and no managed change to undo.
                int returnValue = JA_INTEGER_ITEM_set_visibility(Handle, type_native);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
            }
        }
    }
}
namespace NXOpen.UIStyler
{
    /// <summary>
    /// Wraps a native integer slider; it adds value-changed and drag callbacks plus limit and
    /// end-label setters to the value, sensitivity and visibility members shared with IntegerItem.
    /// </summary>
    public  class IntegerScale : StylerItem
    {
        /// <summary>
        /// Registers a callback for a completed value change; the delegate type fixes the native
        /// function-pointer signature.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_ITEM_INTEGER_SCALE_add_value_changed_handler", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_ITEM_INTEGER_SCALE_add_value_changed_handler(IntPtr stylerItem, IntegerScale._ValueChanged valuechangedevent, bool isDialogLaunchingEvent);
        /// <summary>
        /// A separate export registers drag callbacks, so value-changed and drag handlers are
        /// independent registrations with their own delegates.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_ITEM_INTEGER_SCALE_add_drag_handler", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_ITEM_INTEGER_SCALE_add_drag_handler(IntPtr stylerItem, IntegerScale._Drag dragevent, bool isDialogLaunchingEvent);
        /// <summary>
        /// The two limits are passed as plain ints in minimum, maximum order.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_ITEM_INTEGER_SCALE_set_limits", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_ITEM_INTEGER_SCALE_set_limits(IntPtr stylerItem, int minimumValue, int maximumValue);
        /// <summary>
        /// Takes two separately allocated native string buffers, one per end of the slider.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_ITEM_INTEGER_SCALE_set_labels", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_ITEM_INTEGER_SCALE_set_labels(IntPtr stylerItem, IntPtr minimumLabel, IntPtr maximumLabel);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_ITEM_INTEGER_SCALE_get_item_value", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_ITEM_INTEGER_SCALE_get_item_value(IntPtr stylerItem, out int itemVal);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_ITEM_INTEGER_SCALE_set_item_value", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_ITEM_INTEGER_SCALE_set_item_value(IntPtr stylerItem, int itemVal);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_ITEM_INTEGER_SCALE_get_sensitivity", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_ITEM_INTEGER_SCALE_get_sensitivity(IntPtr stylerItem, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] out bool type);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_ITEM_INTEGER_SCALE_set_sensitivity", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_ITEM_INTEGER_SCALE_set_sensitivity(IntPtr stylerItem, bool type);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_ITEM_INTEGER_SCALE_get_visibility", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_ITEM_INTEGER_SCALE_get_visibility(IntPtr stylerItem, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] out bool type);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_ITEM_INTEGER_SCALE_set_visibility", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_ITEM_INTEGER_SCALE_set_visibility(IntPtr stylerItem, bool type);
        /// <summary> 
        ///    This class defines methods to dynamically manipulate an integer scale item.
        /// </summary> 
        protected internal IntegerScale (System.IntPtr ptr) : base(ptr)
        {
        }
        /// <summary>
        /// Only forwards to the base StylerItem initialization.
        /// </summary>
        internal void initialize ()        
        {
            base.initialize();
        }
        /// <summary> 
        ///    Delegate for event valuechanged
        /// </summary> 
        public delegate NXOpen.UIStyler.DialogState ValueChanged (NXOpen.UIStyler.StylerEvent eventobject);
        /// <summary>
        /// Raw-pointer form of ValueChanged that native code calls; the adapter converts it to the
        /// public signature.
        /// </summary>
        internal delegate NXOpen.UIStyler.DialogState _ValueChanged (System.IntPtr eventobject);
        /// <summary>
        /// Holds one ValueChanged handler and shields native code from its exceptions, exactly as
        /// the IntegerItem activate adapter does.
        /// </summary>
        internal class _IntegerScaleValueChangedAdapter
        {
            private IntegerScale.ValueChanged m_cb;
            internal _IntegerScaleValueChangedAdapter(IntegerScale.ValueChanged cb)
            {
                m_cb = cb;
            }
            /// <summary>
            /// Clears the recorded exception, calls the handler with a new StylerEvent and returns
            /// its DialogState, or ContinueDialog if it throws.
            /// </summary>
            internal NXOpen.UIStyler.DialogState Execute(System.IntPtr eventobject)
            {
                NXOpen.Utilities.JAM.ClearCallbackException();
                NXOpen.UIStyler.DialogState returnValue = NXOpen.UIStyler.DialogState.ContinueDialog;
                try
                {
                    returnValue = m_cb(new NXOpen.UIStyler.StylerEvent(eventobject));
                    return returnValue;
                }
                catch (System.Exception ex)
                {
                    // Recording instead of rethrowing keeps the exception out of native code; the
                    // dialog then continues because returnValue is still the default.
                    NXOpen.Utilities.JAM.SetCallbackException(ex);
                    return returnValue;
                }
            }
        }
        /// <summary> 
        ///    Delegate for event drag
        /// </summary> 
        public delegate NXOpen.UIStyler.DialogState Drag (NXOpen.UIStyler.StylerEvent eventobject);
        /// <summary>
        /// Raw-pointer counterpart of Drag, used when registering with the native drag export.
        /// </summary>
        internal delegate NXOpen.UIStyler.DialogState _Drag (System.IntPtr eventobject);
        /// <summary>
        /// Same adapter shape as the value-changed one but bound to a Drag handler, so each event
        /// kind keeps its own delegate type.
        /// </summary>
        internal class _IntegerScaleDragAdapter
        {
            private IntegerScale.Drag m_cb;
            internal _IntegerScaleDragAdapter(IntegerScale.Drag cb)
            {
                m_cb = cb;
            }
            internal NXOpen.UIStyler.DialogState Execute(System.IntPtr eventobject)
            {
                NXOpen.Utilities.JAM.ClearCallbackException();
                NXOpen.UIStyler.DialogState returnValue = NXOpen.UIStyler.DialogState.ContinueDialog;
                try
                {
                    // The handler's DialogState during a drag is what native code receives for
                    // that drag event.
                    returnValue = m_cb(new NXOpen.UIStyler.StylerEvent(eventobject));
                    return returnValue;
                }
                catch (System.Exception ex)
                {
                    // A throwing drag handler is recorded and answered with ContinueDialog, so the
                    // drag is not ended by the exception.
                    NXOpen.Utilities.JAM.SetCallbackException(ex);
                    return returnValue;
                }
            }
        }
        /// <summary> 
        ///    Add event handler for event valuechanged
        /// </summary> 
        public void AddValueChangedHandler (NXOpen.UIStyler.IntegerScale.ValueChanged valuechangedevent, bool isDialogLaunchingEvent)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Wraps the user's ValueChanged in an adapter and binds its Execute to the
            // native-facing _ValueChanged type.
            IntegerScale._ValueChanged _valuechangedevent = new IntegerScale._ValueChanged(new NXOpen.UIStyler.IntegerScale._IntegerScaleValueChangedAdapter(valuechangedevent).Execute);
            // Pinning with a GCHandle stops the garbage collector from collecting the delegate
            // while only native code refers to it.
            System.Runtime.InteropServices.GCHandle.Alloc(_valuechangedevent);
            // Registers the wrapped delegate; a nonzero status is turned into an NXException just
            // below.
            int returnValue = JA_ITEM_INTEGER_SCALE_add_value_changed_handler(Handle, _valuechangedevent, isDialogLaunchingEvent);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
        }
        /// <summary> 
        ///    Add event handler for event drag       
        /// </summary>
        /// <param name = "dragevent">Handler to call</param> 
        /// <param name = "isDialogLaunchingEvent">true to add the handler to the block's dialog launching callbacks, false to add to the dialog's on-going</param> 
        public void AddDragHandler (NXOpen.UIStyler.IntegerScale.Drag dragevent, bool isDialogLaunchingEvent)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Builds the drag chain: user Drag, then adapter, then _Drag delegate for native code.
            IntegerScale._Drag _dragevent = new IntegerScale._Drag(new NXOpen.UIStyler.IntegerScale._IntegerScaleDragAdapter(dragevent).Execute);
            // Kept reachable through a GCHandle for the same reason as the value-changed delegate;
            // the handle is never released here.
            System.Runtime.InteropServices.GCHandle.Alloc(_dragevent);
            int returnValue = JA_ITEM_INTEGER_SCALE_add_drag_handler(Handle, _dragevent, isDialogLaunchingEvent);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
        }
        /// <summary> 
        ///    Sets the limits of this item
        /// </summary> 
        public void SetLimits (int minimumValue, int maximumValue)
        {
            // No managed check compares the two values; for example SetLimits(0, 100) passes 0 and
            // 100 as they stand, and only the native status decides success.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int returnValue = JA_ITEM_INTEGER_SCALE_set_limits(Handle, minimumValue, maximumValue);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
        }
        /// <summary> 
        ///    Sets the labels of this item
        /// </summary> 
        public void SetLabels (System.String minimumLabel, System.String maximumLabel)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Each label gets its own native buffer; the order of allocation does not matter
            // because both are freed after the call.
            System.IntPtr minimumLabel_native = NXOpen.Utilities.JAM.ToLocaleString(minimumLabel);
            System.IntPtr maximumLabel_native = NXOpen.Utilities.JAM.ToLocaleString(maximumLabel);
            // Both buffers are handed over in one call, so the two end labels are set together.
            int returnValue = JA_ITEM_INTEGER_SCALE_set_labels(Handle, minimumLabel_native, maximumLabel_native);
            // Both buffers are freed before the status check, so neither is left allocated when
            // native code reports an error.
            NXOpen.Utilities.JAM.FreeLocaleString(minimumLabel_native);
            NXOpen.Utilities.JAM.FreeLocaleString(maximumLabel_native);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
        }
        /// <summary> 
        ///    Returns/sets the value of this integer scale item       
        /// </summary> 
        public int ItemValue
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int itemVal;
                int returnValue = JA_ITEM_INTEGER_SCALE_get_item_value(Handle, out itemVal);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
                return itemVal;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The value is passed as given; whether it is clamped to the limits from SetLimits
                // is not done on the managed side.
                int itemVal_native = value;
                int returnValue = JA_ITEM_INTEGER_SCALE_set_item_value(Handle, itemVal_native);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
            }
        }
        /// <summary> 
        ///    Returns/sets the sensitivity of this item
        /// </summary> 
        public bool Sensitivity
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool sensitivity;
                // Reads the slider's sensitivity as a single byte through the U1 out parameter.
                int returnValue = JA_ITEM_INTEGER_SCALE_get_sensitivity(Handle, out sensitivity);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
                return sensitivity;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool type_native = value;
                // Sets sensitivity with the status handling shared by all setters in this file.
                int returnValue = JA_ITEM_INTEGER_SCALE_set_sensitivity(Handle, type_native);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
            }
        }
        /// <summary> 
        ///    To check whether this item is visible
        ///    To set visibility of this item       
        /// </summary>
        public bool Visibility
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool visible;
                // Reads whether the slider is shown, throwing on a nonzero status before the value
                // is returned.
                int returnValue = JA_ITEM_INTEGER_SCALE_get_visibility(Handle, out visible);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
                return visible;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool type_native = value;
                // Passes the requested visibility to native code and raises NXException on a
                // nonzero status.
                int returnValue = JA_ITEM_INTEGER_SCALE_set_visibility(Handle, type_native);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
            }
        }
    }
}
namespace NXOpen.UIStyler
{
    /// <summary>
    /// Wraps a native text label; unlike the other two items it has no value and no callbacks, only
    /// bitmap, text, sensitivity and visibility.
    /// </summary>
    public  class LabelItem : StylerItem
    {
        /// <summary>
        /// Takes the name of a bitmap file as a native string buffer that the wrapper allocates and
        /// frees.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_LABEL_ITEM_set_bitmap", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_LABEL_ITEM_set_bitmap(IntPtr stylerItem, IntPtr bitmapFile);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_LABEL_ITEM_set_label", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_LABEL_ITEM_set_label(IntPtr stylerItem, IntPtr strLabel);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_LABEL_ITEM_get_sensitivity", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_LABEL_ITEM_get_sensitivity(IntPtr stylerItem, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] out bool type);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_LABEL_ITEM_set_sensitivity", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_LABEL_ITEM_set_sensitivity(IntPtr stylerItem, bool type);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_LABEL_ITEM_get_visibility", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_LABEL_ITEM_get_visibility(IntPtr stylerItem, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] out bool type);
        [global::System.Runtime.InteropServices.DllImport("libnxstyler", EntryPoint = "XJA_LABEL_ITEM_set_visibility", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        extern static private int JA_LABEL_ITEM_set_visibility(IntPtr stylerItem, bool type);
        /// <summary> 
        ///    This class defines methods to dynamically manipulate the label item
        /// </summary> 
        protected internal LabelItem (System.IntPtr ptr) : base(ptr)
        {
        }
        /// <summary>
        /// Only forwards to the base StylerItem initialization.
        /// </summary>
        internal void initialize ()        
        {
            base.initialize();
        }
        /// <summary> 
        ///    Sets the bitmap for this item       
        /// </summary>
        /// <param name = "bitmapFile">The name of the file containing the bitmap.</param> 
        public void SetBitmap (System.String bitmapFile)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Turns the file name into a locale-encoded buffer that lives only for the duration of
            // the native call.
            System.IntPtr bitmapFile_native = NXOpen.Utilities.JAM.ToLocaleString(bitmapFile);
            int returnValue = JA_LABEL_ITEM_set_bitmap(Handle, bitmapFile_native);
            // Freed before the status check, so it is released even when native code reports an
            // error.
            NXOpen.Utilities.JAM.FreeLocaleString(bitmapFile_native);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
        }
        /// <summary> 
        ///    Sets the label for this item       
        /// </summary>
        /// <param name = "strLabel">The text for the label.</param> 
        public void SetLabel (System.String strLabel)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Same allocate, call and free sequence for the label text.
            System.IntPtr strLabel_native = NXOpen.Utilities.JAM.ToLocaleString(strLabel);
            int returnValue = JA_LABEL_ITEM_set_label(Handle, strLabel_native);
            NXOpen.Utilities.JAM.FreeLocaleString(strLabel_native);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
        }
        /// <summary> 
        ///    Returns/sets the sensitivity of label item       
        /// </summary>
        public bool Sensitivity
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool sensitivity;
                // Reads whether the label is sensitive; the value is returned only after the
                // status proves it was written.
                int returnValue = JA_LABEL_ITEM_get_sensitivity(Handle, out sensitivity);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
                return sensitivity;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool type_native = value;
                // Sets the label's sensitivity and throws NXException on a nonzero status.
                int returnValue = JA_LABEL_ITEM_set_sensitivity(Handle, type_native);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
            }
        }
        /// <summary> 
        ///    Returns/sets the visibility of this item
        /// </summary> 
        public bool Visibility
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool visible;
                int returnValue = JA_LABEL_ITEM_get_visibility(Handle, out visible);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
                return visible;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool type_native = value;
                // Sends the new visibility; as with every member here, nothing is cached, so the
                // next read goes back to native code.
                int returnValue = JA_LABEL_ITEM_set_visibility(Handle, type_native);
                if (returnValue != 0)
                {
                    throw NXException.Create(returnValue);
                }
            }
        }
    }
}
