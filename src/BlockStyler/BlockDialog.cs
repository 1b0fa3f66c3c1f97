/*
 * Exposes a native block-styler dialog to managed code through P/Invoke into libnxblockstyler,
 * with each instance wrapping one native handle held by its TransientObject base. Each
 * Add...Handler method wraps the caller's delegate in an adapter object and binds the adapter's
 * Execute to an internal delegate whose parameters are raw pointers and tags. It roots that
 * delegate with a GCHandle and passes it to native code, which calls back through it later.
 * Adapters turn the native arguments into managed UIBlock or TaggedObject wrappers, run the user
 * code, and store any exception rather than letting it escape. Every native call returns a status
 * code, and any non-zero status is thrown as an NXException.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Managed wrapper over one native dialog handle. Every public member first calls
    /// JAM.StartCall, and all of them except FreeResource also call SetLicenseContext before
    /// reaching native code. A non-zero native status is always rethrown through
    /// NXException.Create.
    /// </summary>
    public  class BlockDialog : TransientObject
    {
        /// <summary>
        /// All imports use the Cdecl convention and ANSI strings, and each returns an int status in
        /// which zero means success. The handler-registration imports take a managed delegate that
        /// the marshaller turns into a native function pointer.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_add_update_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_add_update_handler(IntPtr dialog, BlockDialog._Update cb);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_AddEnableOKButtonHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_AddEnableOKButtonHandler(IntPtr dialog, BlockDialog._EnableOKButton cb);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_add_filter_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_add_filter_handler(IntPtr dialog, BlockDialog._Filter cb);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_add_ok_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_add_ok_handler(IntPtr dialog, BlockDialog._Ok okCb);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_add_apply_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_add_apply_handler(IntPtr dialog, BlockDialog._Apply applyCb);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_add_cancel_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_add_cancel_handler(IntPtr dialog, BlockDialog._Cancel cancelCb);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_add_close_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_add_close_handler(IntPtr dialog, BlockDialog._Close closeCb);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_add_initialize_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_add_initialize_handler(IntPtr dialog, BlockDialog._Initialize cb);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_add_dialog_shown_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_add_dialog_shown_handler(IntPtr dialog, BlockDialog._DialogShown cb);
        /// <summary>
        /// The two Show overloads bind to different native entry points: this one takes only the
        /// handle, and the next one also takes a DialogMode. Both write the dialog's result into an
        /// out Selection.Response.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "X18JA_BLOCK_STYLER_DIALOG_show", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_show(IntPtr dialog, out Selection.Response response);
        /// <summary>
        /// DialogMode crosses as its underlying int, so Create arrives as 0 and Edit arrives as 1.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "X19JA_BLOCK_STYLER_DIALOG_show", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_show(IntPtr dialog, BlockDialog.DialogMode dialogMode,out Selection.Response response);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_PerformApply", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_PerformApply(IntPtr dialog);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_PerformOK", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_PerformOK(IntPtr dialog);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_PerformCancel", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_PerformCancel(IntPtr dialog);
        /// <summary>
        /// Called only from FreeResource, which releases the native side of this wrapper.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_dispose", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_dispose(IntPtr self);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_add_focus_notify_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_add_focus_notify_handler(IntPtr dialog, BlockDialog._FocusNotify cb);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_add_keyboard_focus_notify_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_add_keyboard_focus_notify_handler(IntPtr dialog, BlockDialog._KeyboardFocusNotify cb);
        /// <summary>
        /// The second argument is another dialog's handle, or IntPtr.Zero when that dialog is null.
        /// The third is a locale-encoded string pointer, which the caller allocates and frees.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_RegisterUserDefinedUIBlock", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_RegisterUserDefinedUIBlock(IntPtr dialog, IntPtr blockDialog, IntPtr blockId);
        /// <summary>
        /// On success propertyList may still be IntPtr.Zero, and GetBlockProperties maps that to
        /// null.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_get_block_properties", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_get_block_properties(IntPtr dialog, IntPtr blockName, out IntPtr propertyList);
        /// <summary>
        /// Returns a raw pointer that has to pass through JAM.Lookup and NXObjectManager.Get before
        /// it becomes a managed object.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_DIALOG_get_TopBlock", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl),SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_DIALOG_get_TopBlock(IntPtr dialog, out IntPtr topBlock);
        /// <summary>
        /// Adopts an existing native pointer. Instances are created inside this assembly or by
        /// subclasses, and never by add-in code directly.
        /// </summary>
        protected internal BlockDialog(IntPtr ptr) : base(ptr){}

        /// <summary>
        /// Forwards to the base initialisation and adds nothing of its own.
        /// </summary>
        internal void initialize()
        {
           base.initialize();
        }

        /// <summary>
        /// Chooses which native show entry point the Show(DialogMode) overload uses, and its
        /// numeric values pass straight through to native code.
        /// </summary>
        public enum DialogMode
        {
            /// <summary> Create </summary>
            Create = 0,
            /// <summary> Edit </summary>
            Edit = 1
        };


        /// <summary>
        /// User callback for a change in a block. It receives the managed UIBlock, and its int
        /// result is handed back to native code unchanged.
        /// </summary>
        public delegate int Update
        (
            UIBlock stylerItem
        );


        /// <summary>
        /// Registers an update callback. Like every Add...Handler here, it builds an adapter, binds
        /// its Execute to the internal pointer-based delegate, roots that delegate, and passes it
        /// to native code.
        /// </summary>
        public void AddUpdateHandler(BlockDialog.Update cb)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            // The adapter keeps the user delegate, and nativeCallback is the delegate the marshaller
            // turns into a native function pointer. Native code can call it at any time after
            // registration.
            _Update nativeCallback = new  _Update(new _BlockDialogUpdateAdapter(cb).Execute);
            // The returned handle is not stored, so the delegate stays rooted and the garbage
            // collector cannot reclaim it while native code still holds its function pointer.
            // Without this, a later callback could jump into a collected delegate.
            GCHandle.Alloc(nativeCallback);
            int result;
            // Handle is the native dialog pointer from the TransientObject base.
            result = JA_BLOCK_STYLER_DIALOG_add_update_handler(Handle, nativeCallback);
            // A failed registration throws. The GCHandle allocated above stays in place either
            // way.
            if(result != 0)
            {
                throw NXException.Create(result);
            }
        }



        /// <summary>
        /// Native-facing form of Update. The block arrives as a raw pointer rather than a managed
        /// object.
        /// </summary>
        internal delegate int _Update
        (
            IntPtr styler_item
        );

        /// <summary>
        /// Bridges the native update callback to the user's Update delegate, and holds that
        /// delegate for as long as the rooted wrapper delegate lives.
        /// </summary>
        internal class _BlockDialogUpdateAdapter
        {
            private BlockDialog.Update m_cb;

            internal _BlockDialogUpdateAdapter(BlockDialog.Update cb)
            {
                m_cb = cb;
            }

            /// <summary>
            /// Runs each time native code reports an update. It resolves the block pointer, invokes
            /// the user delegate, and returns that delegate's int result, or 0 if it throws.
            /// </summary>
            internal int Execute
            (
                IntPtr styler_item
            )
            {
                // Clears any stored callback exception before the user code runs, so that a later
                // SetCallbackException records only a failure from this invocation.
                Utilities.JAM.ClearCallbackException();
                /* set the default return value, in case an exception is thrown */
                int jam_result = default(int);

                try
                {
                    // Two steps turn the pointer into a managed block: JAM.Lookup maps it to a
                    // tag, and NXObjectManager.Get maps the tag to its managed wrapper, which is
                    // then cast to UIBlock.
                    jam_result = m_cb.Invoke((UIBlock)NXObjectManager.Get(Utilities.JAM.Lookup(styler_item)));
                    return jam_result;
                }
                catch (System.Exception ex)
                {
                    // The exception is stored rather than rethrown, so no managed exception
                    // unwinds through the native caller's frames.
                    Utilities.JAM.SetCallbackException(ex);
                    }
                // Reached only after an exception, so native code then receives the default of 0.
                return jam_result;
            }
        }

        /// <summary>
        /// User callback that decides whether the OK button is enabled. Its bool result is narrowed
        /// to a byte before it reaches native code.
        /// </summary>
        public delegate bool EnableOKButton();


        /// <summary>
        /// Registers the OK-button-enabling callback using the same adapter, rooting and
        /// status-check pattern as AddUpdateHandler.
        /// </summary>
        public void AddEnableOKButtonHandler(BlockDialog.EnableOKButton cb)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _EnableOKButton nativeCallback = new  _EnableOKButton(new _BlockDialogEnableOKButtonAdapter(cb).Execute);
            GCHandle.Alloc(nativeCallback);
            int result;
            result = JA_BLOCK_STYLER_DIALOG_AddEnableOKButtonHandler(Handle, nativeCallback);
            if(result != 0)
            {
                throw NXException.Create(result);
            }
        }



        /// <summary>
        /// Native-facing form of EnableOKButton. It returns a byte rather than a bool, so exactly
        /// one byte crosses the boundary.
        /// </summary>
        internal delegate byte _EnableOKButton
        (
        );

        internal class _BlockDialogEnableOKButtonAdapter
        {
            private BlockDialog.EnableOKButton m_cb;

            internal _BlockDialogEnableOKButtonAdapter(BlockDialog.EnableOKButton cb)
            {
                m_cb = cb;
            }

            /// <summary>
            /// Invokes the user delegate and returns its answer as a byte, or 0 (false) if the
            /// delegate throws.
            /// </summary>
            internal byte Execute
            (
            )
            {
                Utilities.JAM.ClearCallbackException();
                /* set the default return value, in case an exception is thrown */
                byte jam_result = default(byte);

                try
                {
                    // Convert.ToByte maps true to 1 and false to 0, so an enabled answer reaches
                    // native code as 1.
                    jam_result = Convert.ToByte(m_cb.Invoke());
                    return jam_result;
                }
                catch (System.Exception ex)
                {
                    Utilities.JAM.SetCallbackException(ex);
                    }
                // Reached only after an exception, and the byte default of 0 reads on the native
                // side the same as false.
                return jam_result;
            }
        }

        /// <summary>
        /// User callback for selection filtering. It receives the selection block and the candidate
        /// object, and returns an int that goes back to native code unchanged.
        /// </summary>
        public delegate int Filter
        (
            UIBlock selectionBlock,
            TaggedObject selectedObject
        );


        /// <summary>
        /// Registers the filter callback using the same adapter, rooting and status-check pattern
        /// as AddUpdateHandler.
        /// </summary>
        public void AddFilterHandler(BlockDialog.Filter cb)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _Filter nativeCallback = new  _Filter(new _BlockDialogFilterAdapter(cb).Execute);
            GCHandle.Alloc(nativeCallback);
            int result;
            result = JA_BLOCK_STYLER_DIALOG_add_filter_handler(Handle, nativeCallback);
            if(result != 0)
            {
                throw NXException.Create(result);
            }
        }



        /// <summary>
        /// The block arrives as a raw pointer, but the selected object arrives already as a Tag.
        /// </summary>
        internal delegate int _Filter
        (
            IntPtr selectionBlock,
            Tag selected_object
        );

        internal class _BlockDialogFilterAdapter
        {
            private BlockDialog.Filter m_cb;

            internal _BlockDialogFilterAdapter(BlockDialog.Filter cb)
            {
                m_cb = cb;
            }

            /// <summary>
            /// Resolves both arguments, invokes the user filter, and returns its result, or 0 if it
            /// throws.
            /// </summary>
            internal int Execute
            (
                IntPtr selectionBlock,
                Tag selected_object
            )
            {
                Utilities.JAM.ClearCallbackException();
                /* set the default return value, in case an exception is thrown */
                int jam_result = default(int);

                try
                {
                    // The two arguments resolve differently. The block pointer goes through
                    // JAM.Lookup and then NXObjectManager.Get, while the tag goes straight to
                    // NXObjectManager.Get and is passed on as a TaggedObject without a cast.
                    jam_result = m_cb.Invoke((UIBlock)NXObjectManager.Get(Utilities.JAM.Lookup(selectionBlock)), NXObjectManager.Get(selected_object));
                    return jam_result;
                }
                catch (System.Exception ex)
                {
                    Utilities.JAM.SetCallbackException(ex);
                    }
                return jam_result;
            }
        }

        /// <summary>
        /// User callback for the OK action. It takes no arguments, and its int result is passed
        /// back to native code.
        /// </summary>
        public delegate int Ok();


        /// <summary>
        /// Registers the OK callback using the same adapter, rooting and status-check pattern as
        /// the other handlers.
        /// </summary>
        public void AddOkHandler(BlockDialog.Ok okCb)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _Ok nativeCallback = new  _Ok(new _BlockDialogOkAdapter(okCb).Execute);
            GCHandle.Alloc(nativeCallback);
            int result;
            result = JA_BLOCK_STYLER_DIALOG_add_ok_handler(Handle, nativeCallback);
            if(result != 0)
            {
                throw NXException.Create(result);
            }
        }



        /// <summary>
        /// Native-facing form of Ok. It has no parameters and therefore needs no conversion.
        /// </summary>
        internal delegate int _Ok
        (
        );

        internal class _BlockDialogOkAdapter
        {
            private BlockDialog.Ok m_cb;

            internal _BlockDialogOkAdapter(BlockDialog.Ok cb)
            {
                m_cb = cb;
            }

            internal int Execute
            (
            )
            {
                Utilities.JAM.ClearCallbackException();
                /* set the default return value, in case an exception is thrown */
                int jam_result = default(int);

                try
                {
                    jam_result = m_cb.Invoke();
                    return jam_result;
                }
                catch (System.Exception ex)
                {
                    Utilities.JAM.SetCallbackException(ex);
                    }
                return jam_result;
            }
        }

        /// <summary>
        /// User callback for the Apply action, with the same shape as Ok.
        /// </summary>
        public delegate int Apply();


        /// <summary>
        /// Registers the Apply callback, and native code later calls it through the rooted
        /// nativeCallback.
        /// </summary>
        public void AddApplyHandler(BlockDialog.Apply applyCb)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _Apply nativeCallback = new  _Apply(new _BlockDialogApplyAdapter(applyCb).Execute);
            GCHandle.Alloc(nativeCallback);
            int result;
            result = JA_BLOCK_STYLER_DIALOG_add_apply_handler(Handle, nativeCallback);
            if(result != 0)
            {
                throw NXException.Create(result);
            }
        }



        internal delegate int _Apply
        (
        );

        internal class _BlockDialogApplyAdapter
        {
            private BlockDialog.Apply m_cb;

            internal _BlockDialogApplyAdapter(BlockDialog.Apply cb)
            {
                m_cb = cb;
            }

            internal int Execute
            (
            )
            {
                Utilities.JAM.ClearCallbackException();
                /* set the default return value, in case an exception is thrown */
                int jam_result = default(int);

                try
                {
                    jam_result = m_cb.Invoke();
                    return jam_result;
                }
                catch (System.Exception ex)
                {
                    Utilities.JAM.SetCallbackException(ex);
                    }
                return jam_result;
            }
        }

        /// <summary>
        /// User callback for the Cancel action, returning an int to native code.
        /// </summary>
        public delegate int Cancel();


        /// <summary>
        /// Registers the Cancel callback using the same adapter, rooting and status-check pattern.
        /// </summary>
        public void AddCancelHandler(BlockDialog.Cancel cancelCb)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _Cancel nativeCallback = new  _Cancel(new _BlockDialogCancelAdapter(cancelCb).Execute);
            GCHandle.Alloc(nativeCallback);
            int result;
            result = JA_BLOCK_STYLER_DIALOG_add_cancel_handler(Handle, nativeCallback);
            if(result != 0)
            {
                throw NXException.Create(result);
            }
        }



        internal delegate int _Cancel
        (
        );

        internal class _BlockDialogCancelAdapter
        {
            private BlockDialog.Cancel m_cb;

            internal _BlockDialogCancelAdapter(BlockDialog.Cancel cb)
            {
                m_cb = cb;
            }

            internal int Execute
            (
            )
            {
                Utilities.JAM.ClearCallbackException();
                /* set the default return value, in case an exception is thrown */
                int jam_result = default(int);

                try
                {
                    jam_result = m_cb.Invoke();
                    return jam_result;
                }
                catch (System.Exception ex)
                {
                    Utilities.JAM.SetCallbackException(ex);
                    }
                return jam_result;
            }
        }

        /// <summary>
        /// User callback for the close event, with the same no-argument, int-returning shape as Ok,
        /// Apply and Cancel.
        /// </summary>
        public delegate int Close();


        /// <summary>
        /// Registers the Close callback using the same adapter, rooting and status-check pattern.
        /// </summary>
        public void AddCloseHandler(BlockDialog.Close closeCb)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _Close nativeCallback = new  _Close(new _BlockDialogCloseAdapter(closeCb).Execute);
            GCHandle.Alloc(nativeCallback);
            int result;
            result = JA_BLOCK_STYLER_DIALOG_add_close_handler(Handle, nativeCallback);
            if(result != 0)
            {
                throw NXException.Create(result);
            }
        }



        internal delegate int _Close
        (
        );

        internal class _BlockDialogCloseAdapter
        {
            private BlockDialog.Close m_cb;

            internal _BlockDialogCloseAdapter(BlockDialog.Close cb)
            {
                m_cb = cb;
            }

            internal int Execute
            (
            )
            {
                Utilities.JAM.ClearCallbackException();
                /* set the default return value, in case an exception is thrown */
                int jam_result = default(int);

                try
                {
                    jam_result = m_cb.Invoke();
                    return jam_result;
                }
                catch (System.Exception ex)
                {
                    Utilities.JAM.SetCallbackException(ex);
                    }
                return jam_result;
            }
        }

        /// <summary>
        /// User callback run when the dialog initialises. It returns nothing, so native code gets
        /// no result from it.
        /// </summary>
        public delegate void Initialize();


        /// <summary>
        /// Registers the Initialize callback. The void-returning internal delegate means the
        /// adapter has no default value to fall back on.
        /// </summary>
        public void AddInitializeHandler(BlockDialog.Initialize cb)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _Initialize nativeCallback = new  _Initialize(new _BlockDialogInitializeAdapter(cb).Execute);
            GCHandle.Alloc(nativeCallback);
            int result;
            result = JA_BLOCK_STYLER_DIALOG_add_initialize_handler(Handle, nativeCallback);
            if(result != 0)
            {
                throw NXException.Create(result);
            }
        }



        /// <summary>
        /// Native-facing form of Initialize, with no parameters and no return value.
        /// </summary>
        internal delegate void _Initialize
        (
        );

        internal class _BlockDialogInitializeAdapter
        {
            private BlockDialog.Initialize m_cb;

            internal _BlockDialogInitializeAdapter(BlockDialog.Initialize cb)
            {
                m_cb = cb;
            }

            /// <summary>
            /// Invokes the user delegate, and on failure only records the exception, because there
            /// is no return value to set.
            /// </summary>
            internal void Execute
            (
            )
            {
                Utilities.JAM.ClearCallbackException();
                try
                {
                    m_cb.Invoke();
                    return;
                }
                catch (System.Exception ex)
                {
                    // The exception is stored through SetCallbackException and does not propagate
                    // back into native code.
                    Utilities.JAM.SetCallbackException(ex);
                    }
                return;
            }
        }

        /// <summary>
        /// User callback run when the dialog has been shown. Like Initialize, it returns nothing.
        /// </summary>
        public delegate void DialogShown();


        /// <summary>
        /// Registers the DialogShown callback using the same adapter, rooting and status-check
        /// pattern.
        /// </summary>
        public void AddDialogShownHandler(BlockDialog.DialogShown cb)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _DialogShown nativeCallback = new  _DialogShown(new _BlockDialogDialogShownAdapter(cb).Execute);
            GCHandle.Alloc(nativeCallback);
            int result;
            result = JA_BLOCK_STYLER_DIALOG_add_dialog_shown_handler(Handle, nativeCallback);
            if(result != 0)
            {
                throw NXException.Create(result);
            }
        }



        internal delegate void _DialogShown
        (
        );

        internal class _BlockDialogDialogShownAdapter
        {
            private BlockDialog.DialogShown m_cb;

            internal _BlockDialogDialogShownAdapter(BlockDialog.DialogShown cb)
            {
                m_cb = cb;
            }

            internal void Execute
            (
            )
            {
                Utilities.JAM.ClearCallbackException();
                try
                {
                    m_cb.Invoke();
                    return;
                }
                catch (System.Exception ex)
                {
                    Utilities.JAM.SetCallbackException(ex);
                    }
                return;
            }
        }

        /// <summary>
        /// Runs the dialog through the native show entry point that takes no mode, and returns the
        /// Selection.Response that native code writes back.
        /// </summary>
        public Selection.Response Show()
        {
            // Only the Show overloads call InitializeRunSafely. PerformOK and PerformCancel later
            // route their work through ThreadRunner.RunSafely.
            Utilities.ThreadRunner.InitializeRunSafely();
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            Selection.Response response; 
            int result;
            // The response is read only after a zero status. A non-zero status throws before the
            // out value is returned.
            result= JA_BLOCK_STYLER_DIALOG_show(Handle, out response);
            if (result != 0) 
            {
                throw NXException.Create(result);
            }
            return response;
        }

        /// <summary>
        /// Same as Show(), except that it passes the DialogMode through to the separate native
        /// overload.
        /// </summary>
        public Selection.Response Show(BlockDialog.DialogMode dialogMode)
        {
            Utilities.ThreadRunner.InitializeRunSafely();
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            Selection.Response response; 
            int result;
            // With DialogMode.Edit, native code receives the value 1.
            result= JA_BLOCK_STYLER_DIALOG_show(Handle, dialogMode, out response);
            if (result != 0) 
            {
                throw NXException.Create(result);
            }
            return response;
        }

        /// <summary>
        /// Triggers the Apply action. Unlike PerformOK and PerformCancel, it calls native code
        /// directly on the current thread rather than going through ThreadRunner.
        /// </summary>
        public void PerformApply()
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            int result;
            result= JA_BLOCK_STYLER_DIALOG_PerformApply(Handle);
            if (result != 0) 
            {
                throw NXException.Create(result);
            }
        }
        /// <summary>
        /// Triggers the OK action by handing a runnable to ThreadRunner.RunSafely rather than
        /// calling native code directly.
        /// </summary>
        public void PerformOK()
        {
            Utilities.ThreadRunner.RunSafely(new PerformOK_Runnable{m_handle = Handle});
        }
        /// <summary>
        /// Carries a copy of the dialog pointer, so the work it runs needs only that pointer and
        /// not the BlockDialog instance.
        /// </summary>
        internal class PerformOK_Runnable : NXOpen.Utilities.Runnable
        {
            /// <summary>
            /// Set once, at construction in PerformOK, from this dialog's Handle.
            /// </summary>
            public IntPtr m_handle;
            public void Run()
            {
                PerformOK_Deferred(m_handle);
            }
        }
        /// <summary>
        /// Does the actual native OK call for the given pointer. It is static, so it works from the
        /// raw handle alone and throws on a non-zero status.
        /// </summary>
        public static void PerformOK_Deferred(IntPtr Handle)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            int result;
            result= JA_BLOCK_STYLER_DIALOG_PerformOK(Handle);
            if (result != 0) 
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// Triggers the Cancel action through ThreadRunner.RunSafely, in the same way as PerformOK.
        /// </summary>
        public void PerformCancel()
        {
            Utilities.ThreadRunner.RunSafely(new PerformCancel_Runnable{m_handle = Handle});
        }
        /// <summary>
        /// Carries a copy of the dialog pointer, so the work it runs needs only that pointer and
        /// not the BlockDialog instance.
        /// </summary>
        internal class PerformCancel_Runnable : NXOpen.Utilities.Runnable
        {
            public IntPtr m_handle;
            public void Run()
            {
                PerformCancel_Deferred(m_handle);
            }
        }
        /// <summary>
        /// Does the actual native Cancel call for the given pointer, and throws on a non-zero
        /// status.
        /// </summary>
        public static void PerformCancel_Deferred(IntPtr Handle)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            int result;
            result= JA_BLOCK_STYLER_DIALOG_PerformCancel(Handle);
            if (result != 0) 
            {
                throw NXException.Create(result);
            }
        }



        /// <summary>
        /// Releases the native dialog when the TransientObject base frees its resource. It calls
        /// StartCall but not SetLicenseContext, and it throws if the native release reports
        /// failure.
        /// </summary>
        protected override void FreeResource()
        {
            Utilities.JAM.StartCall();
            int result; 
            result = JA_BLOCK_STYLER_DIALOG_dispose(Handle);
            if(result != 0)
            {
               throw NXException.Create(result);
            }

        }

        /// <summary>
        /// User callback for a focus change. It receives the block and whether that block gained
        /// focus (true) or lost it (false).
        /// </summary>
        public delegate void FocusNotify
        (
            UIBlock focusBlock,
            bool isFocus
        );


        /// <summary>
        /// Registers the focus callback using the same adapter, rooting and status-check pattern.
        /// </summary>
        public void AddFocusNotifyHandler(BlockDialog.FocusNotify cb)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _FocusNotify nativeCallback = new  _FocusNotify(new _BlockDialogFocusNotifyAdapter(cb).Execute);
            GCHandle.Alloc(nativeCallback);
            int result;
            result = JA_BLOCK_STYLER_DIALOG_add_focus_notify_handler(Handle, nativeCallback);
            if(result != 0)
            {
                throw NXException.Create(result);
            }
        }



        /// <summary>
        /// MarshalAs U1 makes isFocus cross as a single byte, rather than the four-byte Win32 BOOL
        /// that interop uses by default for bool.
        /// </summary>
        internal delegate void _FocusNotify
        (
            IntPtr focusBlock,
            [MarshalAs(UnmanagedType.U1)]
            bool isFocus
        );

        internal class _BlockDialogFocusNotifyAdapter
        {
            private BlockDialog.FocusNotify m_cb;

            internal _BlockDialogFocusNotifyAdapter(BlockDialog.FocusNotify cb)
            {
                m_cb = cb;
            }

            /// <summary>
            /// The parameter attributes repeat the delegate's, so the adapter method matches the
            /// native one-byte bool layout.
            /// </summary>
            internal void Execute
            (
                IntPtr focusBlock,
                [MarshalAs(UnmanagedType.U1)]
                bool isFocus
            )
            {
                Utilities.JAM.ClearCallbackException();
                try
                {
                    // The block is resolved through Lookup and NXObjectManager.Get, while isFocus
                    // passes through unchanged.
                    m_cb.Invoke((UIBlock)NXObjectManager.Get(Utilities.JAM.Lookup(focusBlock)), isFocus);
                    return;
                }
                catch (System.Exception ex)
                {
                    Utilities.JAM.SetCallbackException(ex);
                    }
                return;
            }
        }

        /// <summary>
        /// User callback for a keyboard-focus change, with the same block and bool shape as
        /// FocusNotify.
        /// </summary>
        public delegate void KeyboardFocusNotify
        (
            UIBlock block,
            bool isFocus
        );


        /// <summary>
        /// Registers the keyboard-focus callback using the same adapter, rooting and status-check
        /// pattern.
        /// </summary>
        public void AddKeyboardFocusNotifyHandler(BlockDialog.KeyboardFocusNotify cb)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _KeyboardFocusNotify nativeCallback = new  _KeyboardFocusNotify(new _BlockDialogKeyboardFocusNotifyAdapter(cb).Execute);
            GCHandle.Alloc(nativeCallback);
            int result;
            result = JA_BLOCK_STYLER_DIALOG_add_keyboard_focus_notify_handler(Handle, nativeCallback);
            if(result != 0)
            {
                throw NXException.Create(result);
            }
        }



        /// <summary>
        /// Like _FocusNotify, it marshals isFocus as a single byte.
        /// </summary>
        internal delegate void _KeyboardFocusNotify
        (
            IntPtr block,
            [MarshalAs(UnmanagedType.U1)]
            bool isFocus
        );

        internal class _BlockDialogKeyboardFocusNotifyAdapter
        {
            private BlockDialog.KeyboardFocusNotify m_cb;

            internal _BlockDialogKeyboardFocusNotifyAdapter(BlockDialog.KeyboardFocusNotify cb)
            {
                m_cb = cb;
            }

            /// <summary>
            /// Resolves the block, forwards isFocus, and stores any exception from the user code.
            /// </summary>
            internal void Execute
            (
                IntPtr block,
                [MarshalAs(UnmanagedType.U1)]
                bool isFocus
            )
            {
                Utilities.JAM.ClearCallbackException();
                try
                {
                    m_cb.Invoke((UIBlock)NXObjectManager.Get(Utilities.JAM.Lookup(block)), isFocus);
                    return;
                }
                catch (System.Exception ex)
                {
                    Utilities.JAM.SetCallbackException(ex);
                    }
                return;
            }
        }



        /// <summary>
        /// Registers a block under blockId, paired with another dialog's handle, or with a zero
        /// pointer when blockDialog is null.
        /// </summary>
        public  void RegisterUserDefinedUIBlock(BlockDialog blockDialog, string blockId)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            // The string is converted into a native locale-encoded buffer that this method owns
            // and has to free.
            IntPtr blockIdText = Utilities.JAM.ToLocaleString(blockId);
            int result;
            // A null blockDialog is sent as IntPtr.Zero, rather than failing on a null
            // dereference.
            result= JA_BLOCK_STYLER_DIALOG_RegisterUserDefinedUIBlock( Handle, blockDialog == null ? IntPtr.Zero : blockDialog.Handle, blockIdText);
            // The buffer is freed before the status check, so it is released even when the call
            // reports failure.
            Utilities.JAM.FreeLocaleString(blockIdText);
            if (result != 0) 
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// Looks up the properties of the named block, returning null when native code reports no
        /// property list and a new PropertyList wrapper otherwise.
        /// </summary>
        public  PropertyList GetBlockProperties(string blockName)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            PropertyList property__list;
            IntPtr blockNameText = Utilities.JAM.ToLocaleString(blockName);
            IntPtr propertyList;
            int result;
            // The name buffer is freed right after this call, whatever the status.
            result= JA_BLOCK_STYLER_DIALOG_get_block_properties( Handle, blockNameText, out  propertyList);
            Utilities.JAM.FreeLocaleString(blockNameText);
            if (result != 0) 
            {
                throw NXException.Create(result);
            }
            // A zero pointer with a zero status gives null. Callers have to allow for that,
            // because no exception is thrown in that case.
            if (propertyList == IntPtr.Zero)
            {
                property__list = null;
            }
            else
            {
                property__list= new PropertyList(propertyList);
            }
            return property__list;
        }
        /// <summary>
        /// Fetched again from native code on every get, with nothing cached in this wrapper.
        /// </summary>
        public CompositeBlock TopBlock
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();
                IntPtr topBlock;
                int result;
                // A non-zero status throws before any lookup is attempted.
                result= JA_BLOCK_STYLER_DIALOG_get_TopBlock( Handle, out  topBlock);
                if (result != 0) 
                {
                    throw NXException.Create(result);
                }
                // The pointer resolves to a tag and then to a managed object, which is cast to
                // CompositeBlock. A null result stays null, and an object of another type makes
                // the cast throw InvalidCastException.
                return (CompositeBlock)NXObjectManager.Get(Utilities.JAM.Lookup(topBlock));
            }
        }
    

    }
}
