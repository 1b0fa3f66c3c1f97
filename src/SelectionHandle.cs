/*
 * Wraps a native selection-handle pointer in a transient object whose only job is to release it.
 * FreeResource hands the pointer to the native dispose routine and turns a nonzero status into an
 * NXException.
 */
using NXOpen;
using NXOpen.Utilities;
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace NXOpen
{
    /// <summary>
    ///  Represents a handle used to control the lifecycle of a <see cref="SelectionSubscriber" /> object.  This context is created when the <see cref="SelectionSubscriber" /> is created on Selection.  When the handle is deleted, the subscriber is deleted as well. <br />  To create an instance of this class, use <see cref="Selection.SubscribeOnSelectUndo Selection.SubscribeOnSelectUndo" /><br />
    /// </summary>
    public class SelectionHandle : TransientObject
    {
        #region JAPI Direct Map
        /// <summary>
        /// Native release routine: zero means success, and any other value is an error code passed
        /// to NXException.Create.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_SELECTION_HANDLE_dispose", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_SELECTION_HANDLE_dispose(IntPtr stylerItem);
        #endregion

        protected internal SelectionHandle(IntPtr ptr)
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

        protected override void FreeResource()
        {
            NXOpen.Utilities.JAM.StartCall();
            // Only StartCall runs before the dispose call; unlike the public wrappers, this path
            // sets no license context.
            int error = JA_SELECTION_HANDLE_dispose(Handle);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }
    }
}
