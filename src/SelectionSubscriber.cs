/*
 * Wraps a native selection subscriber so managed code can switch event delivery on and off, ask
 * whether it is on, and register a handler for selection changes. Each public method brackets one
 * native call with StartCall and SetLicenseContext and turns a nonzero status into an NXException.
 * Registration wraps the caller's delegate in an adapter whose Execute turns the native
 * count-and-pointer pairs into TaggedObject arrays before calling it. A GCHandle keeps the
 * marshalled delegate reachable. FreeResource releases the native subscriber.
 */
using NXOpen;
using NXOpen.Utilities;
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace NXOpen
{
    /// <summary>
    ///  Represents a subscriber object that allows the integration teams to receive events about selection activity.  To create an instance of this class, use <see cref="Selection.SubscribeOnSelectUndo Selection.SubscribeOnSelectUndo" /><br />
    /// </summary>
    public class SelectionSubscriber : TransientObject
    {
        #region JAPI Direct Map
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_SELECTION_SUBSCRIBER_Activate", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_SELECTION_SUBSCRIBER_Activate(IntPtr subscriber);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_SELECTION_SUBSCRIBER_Deactivate", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_SELECTION_SUBSCRIBER_Deactivate(IntPtr subscriber);

        /// <summary>
        /// isActive is marshalled as a single byte (U1), so the native side writes one byte rather
        /// than a four-byte BOOL.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_SELECTION_SUBSCRIBER_IsActive", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_SELECTION_SUBSCRIBER_IsActive(IntPtr subscriber, [MarshalAs(UnmanagedType.U1)] out bool isActive);

        /// <summary>
        /// Native-facing signature: each object list arrives as a count followed by a pointer to
        /// its first element, deselected first and then selected.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void _OnSelectionChangeCallback([MarshalAs(UnmanagedType.U1)] bool clearAll, int deselectedCount, IntPtr deselectedObjects, int selectedCount, IntPtr selectedObjects);
        /// <summary>
        /// Binds a user OnSelectionChangeCallback to an instance method, so that a delegate to
        /// Execute can be handed to native code.
        /// </summary>
        internal class _SelectionSubscriberOnSelectionChangeCallbackAdapter
        {
            private NXOpen.SelectionSubscriber.OnSelectionChangeCallback m_cb;

            internal _SelectionSubscriberOnSelectionChangeCallbackAdapter(NXOpen.SelectionSubscriber.OnSelectionChangeCallback cb)
            {
                m_cb = cb;
            }

            internal void Execute([MarshalAs(UnmanagedType.U1)] bool clearAll, int deselectedCount, IntPtr deselectedObjects, int selectedCount, IntPtr selectedObjects)
            {
                // Clearing first ensures that an exception stored by an earlier callback is not
                // taken for one raised by this call.
                JAM.ClearCallbackException();
                try
                {
                    NXOpen.TaggedObject[] deselectedObjects_local;
                    // Converts deselectedCount entries starting at deselectedObjects into managed
                    // TaggedObject instances; the selected list below is converted the same way.
                    deselectedObjects_local = (NXOpen.TaggedObject[])JAM.ToObjectArray_ForCallbacks(typeof(TaggedObject), deselectedCount, deselectedObjects);
                    NXOpen.TaggedObject[] selectedObjects_local;
                    selectedObjects_local = (NXOpen.TaggedObject[])JAM.ToObjectArray_ForCallbacks(typeof(TaggedObject), selectedCount, selectedObjects);
                    // clearAll is forwarded unchanged, so the user callback receives the flag
                    // together with both lists already converted to managed arrays.
                    m_cb(clearAll, deselectedObjects_local, selectedObjects_local);
                }
                catch (System.Exception exception)
                {
                    // The exception is stored instead of rethrown, so that none propagates out of
                    // this method into the unmanaged caller.
                    JAM.SetCallbackException(exception);
                }
            }
        }
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_SELECTION_SUBSCRIBER_RegisterOnSelectionChangeCallback", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_SELECTION_SUBSCRIBER_RegisterOnSelectionChangeCallback(IntPtr subscriber, NXOpen.SelectionSubscriber._OnSelectionChangeCallback callbackToRegister);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_SELECTION_SUBSCRIBER_dispose", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_SELECTION_SUBSCRIBER_dispose(IntPtr subscriber);
        #endregion

        protected internal SelectionSubscriber(IntPtr ptr)
                : base(ptr)
        {
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }

        /// <summary>
        ///  Activates the subscriber to receive event updates.  The subscriber receives events on selection actions that occur after its activation,and the subscriber receives those events until the subscriber is deactivated.  If a subscriber is not active, then it is not looking for selection events<br />
        /// </summary>
        public void Activate()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int error = JA_SELECTION_SUBSCRIBER_Activate(Handle);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }

        /// <summary>
        ///  Deactivates the subscriber so it no longer receives event updates.  If a subscriber is not active, then it is not looking for selection events<br />
        /// </summary>
        public void Deactivate()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int error = JA_SELECTION_SUBSCRIBER_Deactivate(Handle);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }

        /// <summary>
        ///  Queries whether the subscriber is active.  If a subscriber is active, it receives updates on selection events<br />
        /// </summary>
        public bool IsActive()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool isActive;
            // The native call fills isActive, and the value is returned only when the status is
            // zero; otherwise the exception is thrown first.
            int error = JA_SELECTION_SUBSCRIBER_IsActive(Handle, out isActive);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            return isActive;
        }

        /// <summary>
        ///  Creates a callback to allow you to subscribe the receipt of messages about selection events.  
        /// </summary>
        public void RegisterOnSelectionChangeCallback(OnSelectionChangeCallback callbackToRegister)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // A new adapter is created for each registration and captured by the delegate, so each
            // registered callback has its own adapter instance.
            _OnSelectionChangeCallback callbackToRegister_nativeCallback = new _OnSelectionChangeCallback((new _SelectionSubscriberOnSelectionChangeCallbackAdapter(callbackToRegister)).Execute);
            // Allocating a GCHandle roots the delegate, so the garbage collector cannot reclaim it
            // while native code still holds its function pointer. Without this, the native side
            // could call into a delegate that has already been collected.
            GCHandle.Alloc(callbackToRegister_nativeCallback);
            int error = JA_SELECTION_SUBSCRIBER_RegisterOnSelectionChangeCallback(Handle, callbackToRegister_nativeCallback);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }

        protected override void FreeResource()
        {
            NXOpen.Utilities.JAM.StartCall();
            // Release runs through StartCall only, without setting a license context, and then
            // disposes the native subscriber.
            int error = JA_SELECTION_SUBSCRIBER_dispose(Handle);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }
        /// <summary>
        /// Managed callback signature: clearAll plus the deselected and selected objects, as arrays
        /// built by the adapter.
        /// </summary>
        public delegate void OnSelectionChangeCallback(bool clearAll, TaggedObject[] deselectedObjects, TaggedObject[] selectedObjects);
    }
}
