/*
 * Connects add-in code to the native menu bar in libugui. Each public method calls JAM.StartCall
 * and JAM.SetLicenseContext, converts string arguments into native buffers and calls a P/Invoke
 * entry point. It then frees the buffers and turns any nonzero status into an NXException. Managed
 * callbacks are wrapped in nested adapter objects, and native code receives delegates bound to
 * their Execute methods, which match the internal delegate types. Registration methods return
 * integer ids that the matching Unregister methods accept, and native pointers from lookups become
 * MenuButton or ApplicationProperties wrappers, with a zero pointer mapped to null.
 */
using System;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.MenuBar
{
    /// <summary>
    /// Represents the Menu Bar manager class
    /// </summary>
    public  class MenuBarManager: NXRemotableObject
    {
        /// <summary>
        /// Owning UI object; it is read only by Tag, so a null owner would fail there rather than
        /// at construction.
        /// </summary>
        private UI m_owner;

        /// <summary>
        /// Stores the owner without checking it; being protected internal, it is reachable only
        /// inside the assembly or from derived classes.
        /// </summary>
        protected internal MenuBarManager(UI owner)
        {
            m_owner = owner;
        }

        /// <summary>
        ///  Gets the tag of the owner of this object
        /// </summary>
        public NXOpen.Tag Tag
        {
            get
            {
                // Forwards to the owning UI, so every manager created for the same UI reports that
                // UI's tag.
                return m_owner.Tag;
            }
        }
        
        /// <summary>
        /// Hides the base initialize with an internal method that only forwards to it, giving code
        /// in the assembly access through this type.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }
        
        /// <summary>
        ///  Adds an action callback for the named menu button
        /// </summary>
        /// <param name="name">  The name of the action </param>
        /// <param name="actionCallback">  The action callback </param>
        public void AddMenuAction(string name, ActionCallback actionCallback)
        {
            // Every native call in this class starts with these two steps, before any argument
            // conversion.
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr name_locale = JAM.ToLocaleString(name);
            // The adapter captures actionCallback, and its Execute method is bound into an
            // _ActionCallback. Native code therefore calls Execute with a raw event pointer, and
            // the adapter builds the MenuButtonEvent before the add-in callback sees it.
            _ActionCallback actionCallback_internal = new _ActionCallback(new NXOpen.MenuBar.MenuBarManager._MenuBarManagerActionCallbackAdapter(actionCallback).Execute);
            // Allocating a GCHandle roots the delegate, so the garbage collector cannot reclaim it
            // while native code may still call through its function pointer.
            GCHandle.Alloc(actionCallback_internal);
            int result = JA_MB_MENU_BAR_MANAGER_add_menu_action(name_locale, actionCallback_internal);
            // The locale buffer is freed before the status check, so it is released on both the
            // success and the failure path.
            JAM.FreeLocaleString(name_locale);
            // Any nonzero status becomes an NXException built from that code; zero means success.
            if (result != 0) throw NXException.Create(result);
        }
        /// <summary>
        /// Cdecl binding into libugui. The name arrives as an already converted IntPtr, so the Ansi
        /// CharSet plays no part in marshalling it. SuppressUnmanagedCodeSecurity skips the
        /// runtime's unmanaged-code permission stack walk on each call.
        /// </summary>
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_MENU_BAR_MANAGER_add_menu_action")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_MENU_BAR_MANAGER_add_menu_action(System.IntPtr name,MenuBarManager._ActionCallback actionCallback);
        /// <summary>
        ///  Retrieves a Menu Button object given its name. 
        /// </summary>
        /// <returns> An object of type <see cref="NXOpen::MenuBar::MenuButton"/></returns>
        public NXOpen.MenuBar.MenuButton GetButtonFromName(string name)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr name_locale = JAM.ToLocaleString(name);
            NXOpen.MenuBar.MenuButton returnValue;
            IntPtr result_ptr;
            // The button comes back through an out pointer and is only looked at after the buffer
            // is freed and the status is checked.
            int result = JA_MB_MENU_BAR_MANAGER_get_button_from_name(name_locale, out result_ptr);
            JAM.FreeLocaleString(name_locale);
            if (result != 0) throw NXException.Create(result);
            // A zero status with a zero pointer yields null rather than a wrapper, so callers must
            // handle null as well as an exception.
            if (result_ptr == IntPtr.Zero) returnValue = null;
            else returnValue = new NXOpen.MenuBar.MenuButton(result_ptr);
            return returnValue;
        }
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_MENU_BAR_MANAGER_get_button_from_name")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_MENU_BAR_MANAGER_get_button_from_name(System.IntPtr name, out System.IntPtr button);
        /// <summary>
        ///  Registers a menu bar application.
        ///  An initialize, enter and exit callback are required.
        ///  An id is returned to select the registered menu bar application.
        /// </summary>
        /// <param name="name">  The name of the application to register </param>
        /// <param name="initializeCallback">  The initialize callback </param>
        /// <param name="enterCallback">  The enter callback </param>
        /// <param name="exitCallback">  The exit callback </param>
        /// <param name="supportsDrawings">  set if drawings are supported </param>
        /// <param name="supportsDesignInContext">  set if design in context is supported </param>
        /// <param name="supportsUndo">  set if the Undo and Redo buttons are shown </param>
        /// <returns>  The id of the registered menu bar application </returns>
        public int RegisterApplication(string name, InitializeMenuApplication initializeCallback, EnterMenuApplication enterCallback, ExitMenuApplication exitCallback, bool supportsDrawings, bool supportsDesignInContext, bool supportsUndo)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr name_locale = JAM.ToLocaleString(name);
            // Filled by the native call through its out parameter and returned only after the
            // status check passes.
            int applicationId;
            // Three adapters are built and rooted, one per lifecycle callback. Each Execute passes
            // the callback's int result straight back to native code.
            _InitializeMenuApplication initializeCallback_internal = new _InitializeMenuApplication(new NXOpen.MenuBar.MenuBarManager._MenuBarManagerInitializeMenuApplicationAdapter(initializeCallback).Execute);
            GCHandle.Alloc(initializeCallback_internal);
            _EnterMenuApplication enterCallback_internal = new _EnterMenuApplication(new NXOpen.MenuBar.MenuBarManager._MenuBarManagerEnterMenuApplicationAdapter(enterCallback).Execute);
            GCHandle.Alloc(enterCallback_internal);
            _ExitMenuApplication exitCallback_internal = new _ExitMenuApplication(new NXOpen.MenuBar.MenuBarManager._MenuBarManagerExitMenuApplicationAdapter(exitCallback).Execute);
            GCHandle.Alloc(exitCallback_internal);
            // Resolves to the extern overload taking three bools, not the one taking an IntPtr,
            // because of the argument types.
            int result = JA_MB_MENU_BAR_MANAGER_register_application(name_locale, initializeCallback_internal, enterCallback_internal, exitCallback_internal, supportsDrawings, supportsDesignInContext, supportsUndo, out applicationId);
            JAM.FreeLocaleString(name_locale);
            if (result != 0) throw NXException.Create(result);
            return applicationId;
        }
        
        /// <summary>
        /// Two externs share this managed name. Their parameter lists (three bools versus one
        /// IntPtr) choose between them, and each maps to its own EntryPoint string.
        /// </summary>
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "X7JA_MB_MENU_BAR_MANAGER_register_application")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_MENU_BAR_MANAGER_register_application(System.IntPtr name,MenuBarManager._InitializeMenuApplication initializeCallback,MenuBarManager._EnterMenuApplication enterCallback,MenuBarManager._ExitMenuApplication exitCallback,bool supportsDrawings,bool supportsDesignInContext,bool supportsUndo, out System.Int32 applicationId);
        /// <summary>
        ///  Registers a menu bar application.
        ///  An initialize, enter and exit callback are required.
        ///  An id is returned to select the registered menu bar application.
        /// </summary>
        /// <param name="name">  The name of the application to register </param>
        /// <param name="initializeCallback">  The initialize callback </param>
        /// <param name="enterCallback">  The enter callback </param>
        /// <param name="exitCallback">  The exit callback </param>
        /// <param name="application">  The associated application </param>
        /// <returns>  The id of the registered menu bar application </returns>
        public int RegisterApplication(string name, InitializeMenuApplication initializeCallback, EnterMenuApplication enterCallback, ExitMenuApplication exitCallback, ApplicationProperties application)
        {
            // Same flow as the flag-based overload, except that the options travel in an
            // ApplicationProperties object, such as one returned by NewApplicationProperties.
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr name_locale = JAM.ToLocaleString(name);
            int applicationId;
            _InitializeMenuApplication initializeCallback_internal = new _InitializeMenuApplication(new NXOpen.MenuBar.MenuBarManager._MenuBarManagerInitializeMenuApplicationAdapter(initializeCallback).Execute);
            GCHandle.Alloc(initializeCallback_internal);
            _EnterMenuApplication enterCallback_internal = new _EnterMenuApplication(new NXOpen.MenuBar.MenuBarManager._MenuBarManagerEnterMenuApplicationAdapter(enterCallback).Execute);
            GCHandle.Alloc(enterCallback_internal);
            _ExitMenuApplication exitCallback_internal = new _ExitMenuApplication(new NXOpen.MenuBar.MenuBarManager._MenuBarManagerExitMenuApplicationAdapter(exitCallback).Execute);
            GCHandle.Alloc(exitCallback_internal);
            // Casting to object makes the null test a plain reference comparison that no operator
            // overload can change. Null is sent as a zero pointer; otherwise the wrapper's native
            // Handle is sent.
            int result = JA_MB_MENU_BAR_MANAGER_register_application(name_locale, initializeCallback_internal, enterCallback_internal, exitCallback_internal, ((object)application == null ? IntPtr.Zero : application.Handle), out applicationId);
            JAM.FreeLocaleString(name_locale);
            if (result != 0) throw NXException.Create(result);
            return applicationId;
        }
        
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "X8JA_MB_MENU_BAR_MANAGER_register_application")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_MENU_BAR_MANAGER_register_application(System.IntPtr name,MenuBarManager._InitializeMenuApplication initializeCallback,MenuBarManager._EnterMenuApplication enterCallback,MenuBarManager._ExitMenuApplication exitCallback,System.IntPtr application, out System.Int32 applicationId);
        /// <summary>
        /// Handles that root the native context menu callbacks, keyed by the id returned on registration.
        /// </summary>
        private static System.Collections.Generic.Dictionary<int, GCHandle> configureContextMenuHandles = new System.Collections.Generic.Dictionary<int, GCHandle>();
        /// <summary>
        /// Handles that root the native application switch callbacks, keyed by the id returned on registration.
        /// </summary>
        private static System.Collections.Generic.Dictionary<int, GCHandle> applicationSwitchHandles = new System.Collections.Generic.Dictionary<int, GCHandle>();
        /// <summary>
        ///  Registers a Context Menu callback that configures
        ///  the same context menu for drawings that configure_callback
        ///  configures for non-drawings
        /// </summary>
        /// <param name="name">  The name of the callback to register </param>
        /// <param name="description">  description </param>
        /// <param name="configurePopupMenu">  The configure callback </param>
        /// <returns>  The id of the registered context menu callback, used to unregister it </returns>
        public int RegisterConfigureContextMenuCallback(string name, string description, ConfigureContextMenu configurePopupMenu)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Unlike the locale conversions elsewhere in this class, both strings here go through
            // JAM.ToText and are released with JAM.TextFree.
            IntPtr name_text = JAM.ToText(name);
            int id;
            IntPtr description_text = JAM.ToText(description);
            _ConfigureContextMenu configurePopupMenu_internal = new _ConfigureContextMenu(new NXOpen.MenuBar.MenuBarManager._MenuBarManagerConfigureContextMenuAdapter(configurePopupMenu).Execute);
            GCHandle configurePopupMenu_handle = GCHandle.Alloc(configurePopupMenu_internal);
            // The id returned here is the value UnregisterConfigureContextMenuCallback expects.
            int result = JA_MB_MENU_BAR_MANAGER_register_configure_context_menu_callback(name_text, description_text, configurePopupMenu_internal, out id);
            // Both text buffers are freed before the status check, so neither is left allocated
            // when registration fails.
            JAM.TextFree(name_text);
            JAM.TextFree(description_text);
            if (result != 0)
            {
                configurePopupMenu_handle.Free();
                throw NXException.Create(result);
            }
            lock (configureContextMenuHandles) configureContextMenuHandles[id] = configurePopupMenu_handle;
            return id;
        }
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_MENU_BAR_MANAGER_register_configure_context_menu_callback")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_MENU_BAR_MANAGER_register_configure_context_menu_callback(System.IntPtr name,System.IntPtr description,MenuBarManager._ConfigureContextMenu configurePopupMenu, out System.Int32 id);
        /// <summary>
        ///  Unregisters a Context Menu callback that configures
        ///  the same context menu for drawings that configure_callback
        ///  configures for non-drawings
        ///  
        ///  Takes the id that was returned by register configure
        ///  callback and unregisters the context menu configure
        ///  callback that corresponds to this id.
        /// </summary>
        /// <param name="id">  ID of the context menu to be unregistered </param>
        public void UnregisterConfigureContextMenuCallback(int id)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The id is passed through unchanged, and any nonzero status native code returns for
            // it is thrown.
            int result = JA_MB_MENU_BAR_MANAGER_unregister_configure_context_menu_callback(id);
            if (result != 0) throw NXException.Create(result);
            GCHandle handle;
            lock (configureContextMenuHandles) if (configureContextMenuHandles.Remove(id, out handle)) handle.Free();
        }
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_MENU_BAR_MANAGER_unregister_configure_context_menu_callback")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_MENU_BAR_MANAGER_unregister_configure_context_menu_callback(System.Int32 id);
        /// <summary>
        ///  Returns a new application properties structure.
        /// </summary>
        /// <returns> A new application properties structure, or null </returns>
        public ApplicationProperties NewApplicationProperties()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            NXOpen.MenuBar.ApplicationProperties returnValue;
            IntPtr result_ptr;
            // No input is converted, so nothing needs freeing before the status check.
            int result = JA_MB_MENU_BAR_MANAGER_new_application_properties(out result_ptr);
            if (result != 0) throw NXException.Create(result);
            // A zero pointer maps to null, as the summary allows, so check the result before
            // passing it to RegisterApplication.
            if (result_ptr == IntPtr.Zero) returnValue = null;
            else returnValue = new NXOpen.MenuBar.ApplicationProperties(result_ptr);
            return returnValue;
        }
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_MENU_BAR_MANAGER_new_application_properties")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_MENU_BAR_MANAGER_new_application_properties(out System.IntPtr data);
        /// <summary>
        ///  Registers a menu bar application switch callback.
        ///  An id is returned to allow unregister
        /// </summary>
        /// <param name="switchCallback">  The switch callback </param>
        /// <returns>  The id of the registered application switch callback </returns>
        public int RegisterApplicationSwitchCallback(ApplicationSwitchNotify switchCallback)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The switch adapter turns the native appId pointer into a string before it calls
            // switchCallback.
            _ApplicationSwitchNotify switchCallback_internal = new _ApplicationSwitchNotify(new NXOpen.MenuBar.MenuBarManager._MenuBarManagerApplicationSwitchNotifyAdapter(switchCallback).Execute);
            GCHandle switchCallback_handle = GCHandle.Alloc(switchCallback_internal);
            int id;
            // The returned id pairs with UnregisterApplicationSwitchCallback.
            int result = JA_MB_MENU_BAR_MANAGER_register_application_switch_callback(switchCallback_internal, out id);
            if (result != 0)
            {
                switchCallback_handle.Free();
                throw NXException.Create(result);
            }
            lock (applicationSwitchHandles) applicationSwitchHandles[id] = switchCallback_handle;
            return id;
        }
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_MENU_BAR_MANAGER_register_application_switch_callback")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_MENU_BAR_MANAGER_register_application_switch_callback(MenuBarManager._ApplicationSwitchNotify switchCallback, out System.Int32 id);
        /// <summary>
        ///  Unregisters a menu bar application switch callback
        ///  
        ///  Takes the id that was returned by register switch
        ///  callback and unregisters the application switch
        ///  callback that corresponds to this id.
        /// </summary>
        /// <param name="id">  ID of the switch callback to be unregistered </param>
        public void UnregisterApplicationSwitchCallback(int id)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // As with context menus, the id goes to native code unchanged and a nonzero status is
            // thrown.
            int result = JA_MB_MENU_BAR_MANAGER_unregister_application_switch_callback(id);
            if (result != 0) throw NXException.Create(result);
            GCHandle handle;
            lock (applicationSwitchHandles) if (applicationSwitchHandles.Remove(id, out handle)) handle.Free();
        }
        [DllImport("libugui", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "XJA_MB_MENU_BAR_MANAGER_unregister_application_switch_callback")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_MENU_BAR_MANAGER_unregister_application_switch_callback(System.Int32 id);
/// <summary>
/// Represents the MenuBar Manager Action Callback Adapter
/// </summary>
internal class _MenuBarManagerActionCallbackAdapter
{
    /// <summary>
    /// Add-in callback invoked once per native button event; set only in the constructor.
    /// </summary>
    private ActionCallback m_cb;
    internal _MenuBarManagerActionCallbackAdapter( ActionCallback cb)
    {
        m_cb = cb;
    }
    
    /// <summary>
    /// Target of the _ActionCallback delegate handed to native code. It wraps the raw event pointer
    /// in a new MenuButtonEvent for each invocation.
    /// </summary>
    internal CallbackStatus Execute( System.IntPtr button_event)
    {
        // Called before the add-in callback runs, pairing with JAM.SetCallbackException in the
        // catch below.
        JAM.ClearCallbackException();
        // Continue is the fallback: if the callback throws, this value is returned, so a failing
        // action reports Continue to native code rather than Cancel or Error.
        CallbackStatus returnValue = CallbackStatus.Continue;
        try
        {
            returnValue = m_cb(new NXOpen.MenuBar.MenuButtonEvent(button_event));
            return returnValue;
        }
        catch (Exception ex)
        {
            // Catching every exception keeps managed exceptions from unwinding into the native
            // caller; the exception is handed to JAM.SetCallbackException instead.
            JAM.SetCallbackException(ex);
            return returnValue;
        }
    }
}

/// <summary>
/// Represents the MenuBar Manager Application Switch Notify Adapter
/// </summary>
internal class _MenuBarManagerApplicationSwitchNotifyAdapter
{
    private ApplicationSwitchNotify m_cb;
    internal _MenuBarManagerApplicationSwitchNotifyAdapter( ApplicationSwitchNotify cb)
    {
        m_cb = cb;
    }
    
    /// <summary>
    /// Returns nothing to native code, so an exception thrown by the callback is only recorded and
    /// never reflected in a status.
    /// </summary>
    internal void Execute( System.IntPtr appId, MenuBarManager.SwitchReason reason)
    {
        JAM.ClearCallbackException();
        try
        {
            // Converts appId with the two-argument JAM.ToStringFromLocale, passing false, unlike
            // the one-argument form MenuButton uses for names.
            m_cb(JAM.ToStringFromLocale(appId, false), reason);
        }
        catch (Exception ex)
        {
            JAM.SetCallbackException(ex);
        }
    }
}

/// <summary>
/// Represents the MenuBar Manager Initialize Menu Application Adapter
/// </summary>
internal class _MenuBarManagerInitializeMenuApplicationAdapter
{
    private InitializeMenuApplication m_cb;
    internal _MenuBarManagerInitializeMenuApplicationAdapter( InitializeMenuApplication cb)
    {
        m_cb = cb;
    }
    
    internal int Execute()
    {
        JAM.ClearCallbackException();
        // A throwing initialize callback yields 0 to native code, the same value as a callback
        // that returns 0 itself.
        int returnValue = 0;
        try
        {
            returnValue = m_cb();
            return returnValue;
        }
        catch (Exception ex)
        {
            JAM.SetCallbackException(ex);
            return returnValue;
        }
    }
}

/// <summary>
/// Represents the MenuBar Manager Enter Menu Application Adapter
/// </summary>
internal class _MenuBarManagerEnterMenuApplicationAdapter
{
    private EnterMenuApplication m_cb;
    internal _MenuBarManagerEnterMenuApplicationAdapter( EnterMenuApplication cb)
    {
        m_cb = cb;
    }
    
    internal int Execute()
    {
        JAM.ClearCallbackException();
        // Same fallback as initialize: an exception in the enter callback returns 0.
        int returnValue = 0;
        try
        {
            returnValue = m_cb();
            return returnValue;
        }
        catch (Exception ex)
        {
            JAM.SetCallbackException(ex);
            return returnValue;
        }
    }
}

/// <summary>
/// Represents the MenuBar Manager Exit Menu Application Adapter
/// </summary>
internal class _MenuBarManagerExitMenuApplicationAdapter
{
    private ExitMenuApplication m_cb;
    internal _MenuBarManagerExitMenuApplicationAdapter( ExitMenuApplication cb)
    {
        m_cb = cb;
    }
    
    internal int Execute()
    {
        JAM.ClearCallbackException();
        // Same fallback again: an exception in the exit callback returns 0.
        int returnValue = 0;
        try
        {
            returnValue = m_cb();
            return returnValue;
        }
        catch (Exception ex)
        {
            JAM.SetCallbackException(ex);
            return returnValue;
        }
    }
}

/// <summary>
/// Represents the MenuBar Manager Configure Context Menu Adapter
/// </summary>
internal class _MenuBarManagerConfigureContextMenuAdapter
{
    private ConfigureContextMenu m_cb;
    internal _MenuBarManagerConfigureContextMenuAdapter( ConfigureContextMenu cb)
    {
        m_cb = cb;
    }
    
    internal int Execute( System.IntPtr menu, System.IntPtr props)
    {
        JAM.ClearCallbackException();
        int returnValue = 0;
        try
        {
            // Each call wraps menu and props in fresh ContextMenu and ContextMenuProperties
            // objects; a throw returns 0.
            returnValue = m_cb(new NXOpen.MenuBar.ContextMenu(menu), new NXOpen.MenuBar.ContextMenuProperties(props));
            return returnValue;
        }
        catch (Exception ex)
        {
            JAM.SetCallbackException(ex);
            return returnValue;
        }
    }
}
        /// <summary>
        ///  Represents the menu action call back
        /// </summary>
        public delegate CallbackStatus ActionCallback(MenuButtonEvent buttonEvent);
        
        /// <summary>
        ///  Represents the application switch notify
        /// </summary>
        public delegate void ApplicationSwitchNotify(string appId, SwitchReason reason);
        
        /// <summary>
        /// Returned to native code by value through _ActionCallback, so member order fixes the
        /// numbers: Continue 0, Cancel 1, OverrideStandard 2, Warning 3, Error 4. Reordering
        /// members changes what native code receives.
        /// </summary>
        public enum CallbackStatus
        {
            
            Continue,
            
            Cancel,
            
            OverrideStandard,
            
            Warning,
            
            Error,
        }
        
        /// <summary>
        ///  Represents the configure context menu
        /// </summary>
        public delegate int ConfigureContextMenu(ContextMenu menu, ContextMenuProperties props);
        
        /// <summary>
        /// The enter, exit and initialize callbacks all return int. Their adapters pass that value
        /// through unchanged and substitute 0 when the callback throws.
        /// </summary>
        public delegate int EnterMenuApplication();
        
        public delegate int ExitMenuApplication();
        
        public delegate int InitializeMenuApplication();
        
        /// <summary>
        /// Passed by value with each switch notification: Enter is 0 and TaskEnter is 1.
        /// </summary>
        public enum SwitchReason
        {
            
            Enter,
            
            TaskEnter,
        }
        
        /// <summary>
        /// Native-facing signatures, in which every wrapper type is replaced by a raw IntPtr. The
        /// adapters above translate between these and the public delegates.
        /// </summary>
        internal delegate CallbackStatus _ActionCallback(IntPtr button_event);
        
        internal delegate void _ApplicationSwitchNotify(IntPtr appId, SwitchReason reason);
        
        internal delegate int _ConfigureContextMenu(IntPtr menu, IntPtr props);
        
        internal delegate int _EnterMenuApplication();
        
        internal delegate int _ExitMenuApplication();
        
        internal delegate int _InitializeMenuApplication();
    }
}
