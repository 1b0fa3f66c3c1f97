/*
 * Provides the process-wide UI object that add-ins obtain through GetUI. GetUI fetches the
 * singleton once, under a lock and after licensing. On later calls it refreshes the session table
 * when BaseSession asks for re-evaluation, and returns null if that refresh fails. initialize
 * creates and initializes every sub-manager with this object as owner, and the properties return
 * those instances. Each remaining method wraps one native call: StartCall and SetLicenseContext
 * first, strings converted to locale strings and freed after the call, a nonzero status raised as
 * NXException, and returned native pointers wrapped or mapped to null.
 */
using NXOpen;
using NXOpen.Utilities;
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace NXOpen
{
    /// <summary>
    ///  Represents the NX Object that applications use in the NX User Interface<br />
    /// <para>To obtain an instance of this class, refer to the documentation of <see cref="UI.GetUI">GetUI method</see> </para>
    /// </summary>
    public class UI : TaggedObject
    {
        #region JAPI Direct Map
        /// <summary>
        /// Lock and unlock are separate native calls, and nothing here pairs them; a caller that
        /// locks must call UnlockAccess itself, also when its own work fails.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_lock_access", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_lock_access();

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_unlock_access", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_unlock_access();

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_journal_pause", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_journal_pause();

        /// <summary>
        /// The out parameter is the managed UI.Status enum itself, so no conversion step sits
        /// between the value the native code writes and the result.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_ask_lock_status", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_ask_lock_status(out UI.Status status);

        /// <summary>
        /// dialogName is passed as a pointer to a locale-encoded string made by JAM.ToLocaleString,
        /// not marshalled by the runtime.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_create_dialog", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_create_dialog(IntPtr dialogName, out IntPtr dialog);

        /// <summary>
        /// Returns an id through the out parameter; RemoveUtilityFunctionVisibilityHandler takes
        /// that id to unregister the handler.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_AddUtilityFunctionVisibilityHandler", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_AddUtilityFunctionVisibilityHandler(NXOpen.UI._UtilityFunctionVisibilityHandler utilityFunctionVisibilityHandler, out int id);

        /// <summary>
        /// Receives the visibility flag as a single byte, matching the U1 marshalling used for
        /// bools throughout these imports.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void _UtilityFunctionVisibilityHandler([MarshalAs(UnmanagedType.U1)] bool visible);
        /// <summary>
        /// Adapts a user UtilityFunctionVisibilityHandler so that a delegate to Execute can be
        /// passed to native code.
        /// </summary>
        internal class _UIUtilityFunctionVisibilityHandlerAdapter
        {
            private NXOpen.UI.UtilityFunctionVisibilityHandler m_cb;

            internal _UIUtilityFunctionVisibilityHandlerAdapter(NXOpen.UI.UtilityFunctionVisibilityHandler cb)
            {
                m_cb = cb;
            }

            internal void Execute([MarshalAs(UnmanagedType.U1)] bool visible)
            {
                // Clears any stored callback exception, then records a thrown one instead of
                // letting it escape into the native caller.
                JAM.ClearCallbackException();
                try
                {
                    m_cb(visible);
                }
                catch (System.Exception exception)
                {
                    JAM.SetCallbackException(exception);
                }
            }
        }
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_RemoveUtilityFunctionVisibilityHandler", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_RemoveUtilityFunctionVisibilityHandler(int id);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_create_custom_popup_menu_handler", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_create_custom_popup_menu_handler(out IntPtr menuWrap);

        /// <summary>
        /// Same shape as the Block Styler create call: a locale string goes in and a native dialog
        /// pointer comes out.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_create_snap_dialog", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_create_snap_dialog(IntPtr dialogName, out IntPtr dialog);

        /// <summary>
        /// Unlike the dialog calls, the pointer returned here is later mapped to a tag through
        /// JAM.Lookup and resolved via NXObjectManager instead of being wrapped directly.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_create_image_export_builder", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_create_image_export_builder(out IntPtr builder);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_can_open_part", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_can_open_part([MarshalAs(UnmanagedType.U1)] out bool status);

        /// <summary>
        /// All four strings go in as locale-string pointers, and the notification id comes back
        /// through the out parameter.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_display_notification", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_display_notification(IntPtr title, IntPtr description, IntPtr extraText, IntPtr icon, out int id);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_UI_MAIN_remove_notification", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_UI_MAIN_remove_notification(int id);
        #endregion

        /// <summary>
        /// Instances are obtained through GetUI from NXObjectManager. The constructor sets nothing,
        /// so every sub-manager field stays null until initialize runs.
        /// </summary>
        protected internal UI()
        {
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        internal new void initialize()
        {
            // Base initialization runs first. Then each sub-manager is built with this UI as owner
            // and initialized at once, so every property below is non-null after this method
            // completes.
            base.initialize();
            this.nXMessageBox = new NXOpen.NXMessageBox(this);
            this.nXMessageBox.initialize();
            this.styler = new NXOpen.UIStyler.Styler(this);
            this.styler.initialize();
            this.selectionManager = new NXOpen.Selection(this);
            this.selectionManager.initialize();
            this.objectPreferences = new NXOpen.Preferences.ObjectPreferences(this);
            this.objectPreferences.initialize();
            this.userInterfacePreferences = new NXOpen.Preferences.SessionUserInterfaceUI(this);
            this.userInterfacePreferences.initialize();
            this.visualizationVisualPreferences = new NXOpen.Preferences.SessionVisualizationVisual(this);
            this.visualizationVisualPreferences.initialize();
            this.visualizationLinePreferences = new NXOpen.Preferences.VisualizationLine(this);
            this.visualizationLinePreferences.initialize();
            this.visualizationShadingPreferences = new NXOpen.Preferences.SessionVisualizationShade(this);
            this.visualizationShadingPreferences.initialize();
            this.menuBarManager = new NXOpen.MenuBar.MenuBarManager(this);
            this.menuBarManager.initialize();
            this.movieManager = new NXOpen.MovieManager(this);
            this.movieManager.initialize();
            this.viewUIManager = new NXOpen.ViewUIManager(this);
            this.viewUIManager.initialize();
            this.productDemo = new NXOpen.ProductDemo(this);
            this.productDemo.initialize();
        }

        private NXMessageBox nXMessageBox;

        /// <summary>
        /// Gets the instance of the <see cref="NXMessageBox"/>.
        /// </summary>
        public NXMessageBox NXMessageBox
        {
            // This getter and the ones below return instances built in initialize; no getter
            // creates or refreshes anything.
            get
            {
                return this.nXMessageBox;
            }
        }

        private NXOpen.UIStyler.Styler styler;

        /// <summary>
        /// Gets the instance of the <see cref="NXOpen.UIStyler.Styler"/>.
        /// </summary>
        public NXOpen.UIStyler.Styler Styler
        {
            get
            {
                return this.styler;
            }
        }

        /// <summary>
        /// Backing field for SelectionManager; like the other sub-manager fields, it is assigned
        /// only in initialize.
        /// </summary>
        private Selection selectionManager;

        /// <summary>
        /// Gets the instance of the <see cref="Selection"/>.
        /// </summary>
        public Selection SelectionManager
        {
            get
            {
                return this.selectionManager;
            }
        }

        private NXOpen.Preferences.ObjectPreferences objectPreferences;

        /// <summary>
        /// Gets the instance of the <see cref="NXOpen.Preferences.ObjectPreferences"/>.
        /// </summary>
        public NXOpen.Preferences.ObjectPreferences ObjectPreferences
        {
            get
            {
                return this.objectPreferences;
            }
        }

        private NXOpen.Preferences.SessionUserInterfaceUI userInterfacePreferences;

        /// <summary>
        /// Gets the instance of the <see cref="NXOpen.Preferences.SessionUserInterfaceUI"/>.
        /// </summary>
        public NXOpen.Preferences.SessionUserInterfaceUI UserInterfacePreferences
        {
            get
            {
                return this.userInterfacePreferences;
            }
        }

        private NXOpen.Preferences.SessionVisualizationVisual visualizationVisualPreferences;

        /// <summary>
        /// Gets the instance of the <see cref="NXOpen.Preferences.SessionVisualizationVisual"/>.
        /// </summary>
        public NXOpen.Preferences.SessionVisualizationVisual VisualizationVisualPreferences
        {
            get
            {
                return this.visualizationVisualPreferences;
            }
        }

        private NXOpen.Preferences.VisualizationLine visualizationLinePreferences;

        /// <summary>
        /// Gets the instance of the <see cref="NXOpen.Preferences.VisualizationLine"/>.
        /// </summary>
        public NXOpen.Preferences.VisualizationLine VisualizationLinePreferences
        {
            get
            {
                return this.visualizationLinePreferences;
            }
        }

        private NXOpen.Preferences.SessionVisualizationShade visualizationShadingPreferences;

        /// <summary>
        /// Gets the instance of the <see cref="NXOpen.Preferences.SessionVisualizationShade"/>.
        /// </summary>
        public NXOpen.Preferences.SessionVisualizationShade VisualizationShadingPreferences
        {
            get
            {
                return this.visualizationShadingPreferences;
            }
        }

        private NXOpen.MenuBar.MenuBarManager menuBarManager;

        /// <summary>
        /// Gets the instance of the <see cref="NXOpen.MenuBar.MenuBarManager"/>.
        /// </summary>
        public NXOpen.MenuBar.MenuBarManager MenuBarManager
        {
            get
            {
                return this.menuBarManager;
            }
        }

        private MovieManager movieManager;

        /// <summary>
        /// Gets the instance of the <see cref="MovieManager"/>.
        /// </summary>
        public MovieManager MovieManager
        {
            get
            {
                return this.movieManager;
            }
        }

        private NXOpen.ViewUIManager viewUIManager;

        /// <summary>
        /// Gets the instance of the <see cref="NXOpen.ViewUIManager"/>.
        /// </summary>
        public NXOpen.ViewUIManager ViewUIManager
        {
            get
            {
                return this.viewUIManager;
            }
        }

        private ProductDemo productDemo;

        /// <summary>
        /// Gets the instance of the <see cref="ProductDemo"/>.
        /// </summary>
        public ProductDemo ProductDemo
        {
            get
            {
                return this.productDemo;
            }
        }

        /// <summary>
        /// Cached singleton; it is written only inside GetUI's lock on typeof(UI).
        /// </summary>
        private static UI theUI;
        /// <summary>
        /// Add-ins obtain the UI only through this method, and it can return null, so callers must
        /// check the result.
        /// </summary>
        public static UI GetUI()
        {
            // Locks on the UI type object, so that two concurrent first callers cannot both fetch
            // and assign the singleton.
            lock (typeof(UI))
            {
                if (theUI == null)
                {
                    // Licensing is initialized before the singleton is fetched, and only while
                    // theUI is still null.
                    NXOpen.Utilities.BaseSession.InitLicense();
                    // The native singleton tag registered under "NXOpen.UI" is resolved into the
                    // managed UI object through NXObjectManager.Get and cast to UI.
                    theUI = (UI)NXObjectManager.Get(JAM.GetSingletonTag("NXOpen.UI"));
                }
                else
                {
                    // On later calls the cached object is kept, but when BaseSession reports that
                    // the session needs re-evaluation, the session table is refreshed first.
                    if (NXOpen.Utilities.BaseSession.needToEvaluate())
                    {
                        bool ok = NXOpen.Utilities.BaseSession.RefreshSessionTable();
                        // A failed refresh makes GetUI return null instead of throwing, even
                        // though a cached instance exists.
                        if (!ok)
                            return null;
                    }
                }
            }
            // Read outside the lock; after the first call it holds whatever NXObjectManager.Get
            // returned.
            return theUI;
        }

        /// <summary>
        ///  Locks the User Interface from responding to user actions.  Do not forget to unlock the User Interface afterwards.<br />
        /// </summary>
        /// <exception> NXOpen.NXException </exception>
        public void LockAccess()
        {
            // StartCall and SetLicenseContext run before the native entry point here, and the same
            // two steps plus the nonzero-status check repeat in every public wrapper below.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int error = JA_UI_MAIN_lock_access();
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }

        /// <summary>
        ///  Unlocks the User Interface<br />
        /// </summary>
        /// <exception> NXOpen.NXException </exception>
        public void UnlockAccess()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int error = JA_UI_MAIN_unlock_access();
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }

        /// <summary>
        ///  Creates a pause in the application while the journal runs.<br />
        /// </summary>
        /// <exception> NXOpen.NXException </exception>
        public void JournalPause()
        {
            // Like LockAccess, this takes no arguments and returns nothing; any nonzero native
            // status becomes an NXException.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int error = JA_UI_MAIN_journal_pause();
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }

        /// <summary>
        ///  Asks if the application has been locked or unlocked<br />
        /// </summary>
        /// <exception> NXOpen.NXException </exception>
        public NXOpen.UI.Status AskLockStatus()
        {
            // status is assigned by the native call; if that call fails, the exception is thrown
            // before status is read.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            NXOpen.UI.Status status;
            int error = JA_UI_MAIN_ask_lock_status(out status);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            return status;
        }

        /// <summary>
        ///  Create an instance of a Block Styler dialog<br />
        /// </summary>
        /// <returns> an instance of a Block Styler dialog </returns>
        /// <exception> NXOpen.NXException </exception>
        public NXOpen.BlockStyler.BlockDialog CreateDialog(string dialogName)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The native string is freed right after the call and before the error check, so it is
            // released whether or not creation succeeded.
            IntPtr dialogName_native = NXOpen.Utilities.JAM.ToLocaleString(dialogName);
            NXOpen.BlockStyler.BlockDialog dialog;
            IntPtr dialog_native;
            int error = JA_UI_MAIN_create_dialog(dialogName_native, out dialog_native);
            NXOpen.Utilities.JAM.FreeLocaleString(dialogName_native);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            // A zero pointer with a zero status gives null instead of a wrapper, so callers must
            // handle the case where no dialog was created.
            if (dialog_native == IntPtr.Zero)
            {
                dialog = null;
            }
            else
                dialog = new NXOpen.BlockStyler.BlockDialog(dialog_native);
            return dialog;
        }

        /// <summary>
        /// Lock state reported by AskLockStatus; the explicit numbers matter because the native
        /// call writes the value straight into this enum.
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// locked access, no events passed<br />
            /// </summary>
            Lock = 0,
            Unlock = 1,
        }
        /// <summary>
        /// Managed handler signature; visible carries the utility function's visibility flag.
        /// </summary>
        public delegate void UtilityFunctionVisibilityHandler(bool visible);

        /// <summary>
        /// Handles that root the native visibility callbacks, keyed by the id returned on registration.
        /// </summary>
        private static System.Collections.Generic.Dictionary<int, GCHandle> utilityFunctionVisibilityHandlerHandles = new System.Collections.Generic.Dictionary<int, GCHandle>();

        /// <summary>
        ///  Registers a handler that is called when the visibility of the utility function changes<br />
        /// </summary>
        /// <returns> id </returns>
        /// <exception> NXOpen.NXException </exception>
        public int AddUtilityFunctionVisibilityHandler(NXOpen.UI.UtilityFunctionVisibilityHandler utilityFunctionVisibilityHandler)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // A new adapter is created for each registration, so registering the same delegate
            // twice gives two separate adapters and native delegates.
            _UtilityFunctionVisibilityHandler utilityFunctionVisibilityHandler_nativeCallback = new _UtilityFunctionVisibilityHandler((new _UIUtilityFunctionVisibilityHandlerAdapter(utilityFunctionVisibilityHandler)).Execute);
            // Rooting the delegate with a GCHandle keeps the garbage collector from reclaiming it
            // while native code still holds its function pointer.
            GCHandle utilityFunctionVisibilityHandler_handle = GCHandle.Alloc(utilityFunctionVisibilityHandler_nativeCallback);
            int id;
            int error = JA_UI_MAIN_AddUtilityFunctionVisibilityHandler(utilityFunctionVisibilityHandler_nativeCallback, out id);
            if (error != 0)
            {
                utilityFunctionVisibilityHandler_handle.Free();
                throw NXException.Create(error);
            }
            lock (utilityFunctionVisibilityHandlerHandles)
            {
                utilityFunctionVisibilityHandlerHandles[id] = utilityFunctionVisibilityHandler_handle;
            }
            return id;
        }

        /// <summary>
        ///  Removes the visibility handler created by the AddUtilityFunctionVisibilityHandler() function.<br />
        /// </summary>
        /// <exception> NXOpen.NXException </exception>
        public void RemoveUtilityFunctionVisibilityHandler(int id)
        {
            // Takes the id returned by AddUtilityFunctionVisibilityHandler; any nonzero native
            // status becomes an NXException.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int error = JA_UI_MAIN_RemoveUtilityFunctionVisibilityHandler(id);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            lock (utilityFunctionVisibilityHandlerHandles)
            {
                GCHandle handle;
                if (utilityFunctionVisibilityHandlerHandles.TryGetValue(id, out handle))
                {
                    utilityFunctionVisibilityHandlerHandles.Remove(id);
                    handle.Free();
                }
            }
        }

        /// <summary>
        /// Create a handler for User Interface customizations of right-click menus <br />
        /// </summary>
        /// <returns> a handler </returns>
        /// <exception> NXOpen.NXException </exception>
        public NXOpen.CustomPopupMenuHandler CreateCustomPopupMenuHandler()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            NXOpen.CustomPopupMenuHandler handler;
            IntPtr menuWrap_native;
            // Takes no input; the returned pointer is wrapped in a CustomPopupMenuHandler, or
            // mapped to null when it is zero.
            int error = JA_UI_MAIN_create_custom_popup_menu_handler(out menuWrap_native);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            if (menuWrap_native == IntPtr.Zero)
            {
                handler = null;
            }
            else
                handler = new NXOpen.CustomPopupMenuHandler(menuWrap_native);
            return handler;
        }

        /// <summary>
        ///  Create an instance of a Snap Block Styler dialog<br />
        /// </summary>
        /// <returns> an instance of a Snap Block Styler dialog </returns>
        /// <exception> NXOpen.NXException </exception>
        public NXOpen.BlockStyler.SnapBlockDialog CreateSnapDialog(string dialogName)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr dialogName_native = NXOpen.Utilities.JAM.ToLocaleString(dialogName);
            NXOpen.BlockStyler.SnapBlockDialog dialog;
            IntPtr dialog_native;
            // Same pattern as CreateDialog: the locale string is freed straight after the call,
            // errors are thrown after that, and a zero pointer is mapped to null.
            int error = JA_UI_MAIN_create_snap_dialog(dialogName_native, out dialog_native);
            NXOpen.Utilities.JAM.FreeLocaleString(dialogName_native);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            if (dialog_native == IntPtr.Zero)
            {
                dialog = null;
            }
            else
                dialog = new NXOpen.BlockStyler.SnapBlockDialog(dialog_native);
            return dialog;
        }

        /// <summary>
        ///  Creates an instance of a image export builder<br />
        ///  @deprecated Deprecated in NX2007.0.0. Use <see cref="NXOpen.ViewCollection.CreateImageExportBuilder NXOpen.ViewCollection.CreateImageExportBuilder"/> instead. <br />
        /// </summary>
        /// <returns> an instance of a image export builder </returns>
        /// <exception> NXOpen.NXException </exception>
        [Obsolete("Deprecated in NX2007.0.0.  Use NXOpen.ViewCollection.CreateImageExportBuilder  instead.")]
        public NXOpen.Gateway.ImageExportBuilder CreateImageExportBuilder()
        {
            // No arguments go in; the native call returns a pointer rather than a tag.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr builder_native;
            int error = JA_UI_MAIN_create_image_export_builder(out builder_native);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            // The pointer is turned into a tag by JAM.Lookup and resolved to a managed object. The
            // direct cast throws InvalidCastException if that object is not an ImageExportBuilder.
            return (NXOpen.Gateway.ImageExportBuilder)NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(builder_native));
        }

        /// <summary>
        ///  Asks whether it is possible to open an NX part<br />
        /// <para> returns TRUE if a part can be opened </para>
        /// </summary>
        /// <exception> NXOpen.NXException </exception>
        public bool CanOpenPart()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool status;
            // The flag is marshalled as a single byte and returned only when the native status is
            // zero.
            int error = JA_UI_MAIN_can_open_part(out status);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            return status;
        }

        /// <summary>
        ///  Displays an information notification<br />
        /// <para> returns id notification id </para>
        /// </summary>
        /// <exception> NXOpen.NXException </exception>
        public int DisplayNotification(string title, string description, string extraText, string icon)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Each of the four strings is converted to its own locale string before the native
            // call.
            IntPtr title_native = NXOpen.Utilities.JAM.ToLocaleString(title);
            int id;
            IntPtr description_native = NXOpen.Utilities.JAM.ToLocaleString(description);
            IntPtr extraText_native = NXOpen.Utilities.JAM.ToLocaleString(extraText);
            IntPtr icon_native = NXOpen.Utilities.JAM.ToLocaleString(icon);
            int error = JA_UI_MAIN_display_notification(title_native, description_native, extraText_native, icon_native, out id);
            // All four locale strings are freed before the status is checked, so none of them
            // outlives a failed call.
            NXOpen.Utilities.JAM.FreeLocaleString(title_native);
            NXOpen.Utilities.JAM.FreeLocaleString(description_native);
            NXOpen.Utilities.JAM.FreeLocaleString(extraText_native);
            NXOpen.Utilities.JAM.FreeLocaleString(icon_native);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
            // The notification id; pass it to RemoveNotification to remove this notification.
            return id;
        }

        /// <summary>
        ///  Removes specific notification by id<br />
        /// </summary>
        /// <exception> NXOpen.NXException </exception>
        public void RemoveNotification(int id)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The id goes straight to native code; nothing on the managed side checks that it came
            // from DisplayNotification.
            int error = JA_UI_MAIN_remove_notification(id);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }
    }
}
