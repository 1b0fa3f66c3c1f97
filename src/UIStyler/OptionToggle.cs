/*
 * Wraps a native toggle option menu dialog item. C# code can set its label, bitmaps and subitems,
 * check or uncheck a subitem, read the active subitem, change per-subitem sensitivity and
 * visibility, restore the default subitem, and register activate and value-changed callbacks. Each
 * public member calls JAM.StartCall and JAM.SetLicenseContext, marshals its arguments, calls an
 * XJA_OPTION_TOGGLE entry point in libnxstyler with Handle, and throws an NXException for any
 * nonzero return code. Both callback kinds share one scheme: a Cdecl delegate bound to an
 * adapter's Execute method is kept reachable through a GCHandle and handed to native code, which
 * later calls it with a raw event pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.UIStyler
{
    /// <summary>
    /// Toggle option menu item is an MS8 (Motif Style Guide - Revision 2.1)
    /// like option menu where the user is permitted to select a maximum of
    /// only one subitem. Previous selected subitems are deselected
    /// automatically. The option menu has a list of labels. The user selects
    /// one label as an input from this list of labels on this option menu. As in the case
    /// with the push button, you can set a corresponding xform for the toggle option menu
    /// which will automatically set values for the scalar widgets
    /// or make a subform appear on the dialog or perform some function
    /// when a subitem is selected from a toggle option menu.
    /// <para>
    /// </para>
    /// The toggle option menu item widget is associated with a set of property
    /// data. Most of the property getter/setter methods operate on the
    /// property data for the toggle option menu. These operations work as follows:
    /// <para>
    /// </para>
    /// <blockquote>
    /// <blockquote>When data for the subitem are requested from a
    /// toggle option menu, the data is retrieved from the same property data
    /// area and returned to the caller. For example, suppose the property data
    /// area for a toggle option menu contains a value of 5, which is the
    /// selected (or active) subitem index. All calls to this operation retrieve
    /// the value of 5. After this operation is called with a value of 7,
    /// all subsequent calls retrieve the value of 7.</blockquote>
    /// </blockquote>
    /// <para>
    /// </para>
    /// A toggle option menu item has capabilities to record motions and play
    /// back the recorded motions. As mentioned, when an option menu subitem is
    /// selected for recording and the user exits dialog, the subitem
    /// becomes the recorded subitem and every time this subitem is selected,
    /// these playback motions take place. In addition, if an option menu subitem
    /// is selected when a specific file option menu is recording,
    /// playback motions for the same subitem for that specific file
    /// (different from the builtin) will take place.
    /// <para>
    /// </para>
    /// The toggle option menu item has the following:
    /// <blockquote>
    /// <blockquote>A menu label</blockquote>
    /// A menu bitmap or other graphic(string) displayed on the left-most cell
    /// of the toggle option menu, inside the toggle option menu frame
    /// <blockquote>A subitem list (displayed when the toggle option menu is activated); each
    /// subitem can have a label and/or add-on string
    /// <p>
    /// </p>
    /// The subitem number is the index of an item (zero
    /// based) in the subitem
    /// list, taking into consideration the addon strings and labels.
    /// The list index is the index of an item in the subitem list, but
    /// respecting only the add-on strings but not the labels.</blockquote>
    /// </blockquote>
    /// A method to get/set the value of the subitem
    /// <blockquote>
    /// </blockquote>
    /// <blockquote>
    /// A method to get/set the sensitivity of subitems; Insensitive subitems
    /// do not respond to user selection
    /// <blockquote>Method to set the button to its default action</blockquote>
    /// </blockquote>
    /// <p>
    /// </p>
    /// </summary>
    public class OptionToggle : NXOpen.UIStyler.StylerItem
    {
        /// <summary>
        /// Passes the native item pointer to the base class, which exposes it as the Handle that is
        /// the first argument of every native call in this class.
        /// </summary>
        protected internal OptionToggle(IntPtr ptr)
            : 
                
                base(ptr)
        {
        }
        /// <summary>
        /// Hides the base initialize through new, so only calls made through an OptionToggle-typed
        /// reference land here. It only forwards to the base.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }
        #region Activate
        /// <summary>
        /// Adds the specified handler for Activate event.
        /// </summary>
        /// <param name="activateevent">The handler.</param>
        /// <param name="isDialogLaunchingEvent">
        /// The isDialogLaunchingEvent specifies whether the callback should
        /// be called when the dialog has been launched i.e. if it is true
        /// it'd be not called in TBLOCK_initialize and it'd be called in
        /// TBLOCK_show, if it is false it'd be called in TBLOCK_initialize</param>
        public void AddActivateHandler(Activate activateevent, bool isDialogLaunchingEvent)
        {
            // Every wrapper in this class makes these two JAM calls first, before any marshaling
            // or native call takes place.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The adapter converts the raw event pointer into a StylerEvent for the user's
            // Activate handler. Its Execute method, wrapped in the internal Cdecl delegate type,
            // is what native code can actually call.
            _Activate _activateevent =
                new _Activate(new _OptionToggleActivateAdapter(activateevent).Execute);
            // The handle is allocated and then dropped, which keeps the delegate rooted after the
            // method returns; otherwise the collector could free it while native code still holds
            // the pointer.
            GCHandle.Alloc(_activateevent);
            // The delegate is marshaled to a native function pointer. The launch flag passes
            // through unchanged so the native side can choose when the callback fires.
            int __jamReturnCode = JA_OPTION_TOGGLE_add_activate_handler(Handle, _activateevent, isDialogLaunchingEvent);
            if (__jamReturnCode != 0)
            {
                // Only zero means success; any other code is thrown as an NXException.
                throw NXException.Create(__jamReturnCode);
            }
        }

        /// <summary>
        /// This signature must match what native code calls: Cdecl, one raw event pointer in, a
        /// DialogState out.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate DialogState _Activate
        (
            System.IntPtr eventobject
        );
        /// <summary>
        /// The delegate type to be implemented by user
        /// </summary>
        public delegate DialogState Activate(StylerEvent eventobject);
        /// <summary>
        /// The private adapter class to adapt the callbacks into C#
        /// </summary>
        internal class _OptionToggleActivateAdapter
        {
            /// <summary>
            /// The handler captured at construction. It lives as long as the delegate that targets
            /// Execute, because that delegate holds a reference to this adapter.
            /// </summary>
            private OptionToggle.Activate m_cb;
            internal _OptionToggleActivateAdapter(OptionToggle.Activate cb)
            {
                m_cb = cb;
            }
            internal DialogState Execute
        (
            System.IntPtr eventobject
        )
            {
                // Resets the recorded callback exception, so only a failure raised by this call
                // can be stored while it runs.
                NXOpen.Utilities.JAM.ClearCallbackException();
                // Starts as ContinueDialog, so a handler that throws still sends a defined
                // DialogState back to native code.
                DialogState __result = DialogState.ContinueDialog;
                try
                {
                    // The handler receives a new StylerEvent built around the raw pointer, and its
                    // return value goes back to native code unchanged.
                    __result = m_cb(new StylerEvent(eventobject));
                    return __result;
                }
                catch (System.Exception __ex)
                {
                    // The exception is stored through JAM instead of crossing into native frames,
                    // and the fallback ContinueDialog is returned.
                    NXOpen.Utilities.JAM.SetCallbackException(__ex);
                    return __result;
                }
            }
        }
        #endregion
        #region ValueChanged
        /// <summary>
        /// Adds the specified handler for ValueChanged event.
        /// </summary>
        /// <param name="valuechangedevent">The handler.</param>
        /// <param name="isDialogLaunchingEvent">
        /// The isDialogLaunchingEvent specifies whether the callback should
        /// be called when the dialog has been launched i.e. if it is true
        /// it'd be not called in TBLOCK_initialize and it'd be called in
        /// TBLOCK_show, if it is false it'd be called in TBLOCK_initialize</param>
        public void AddValueChangedHandler(ValueChanged valuechangedevent, bool isDialogLaunchingEvent)
        {
            // ValueChanged registration follows the same steps as Activate but goes to its own
            // native entry point, so the two handler kinds are registered and kept separately.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // A separate adapter type is needed because ValueChanged and Activate are distinct
            // delegate types, even though their signatures are the same.
            _ValueChanged _valuechangedevent =
                new _ValueChanged(new _OptionToggleValueChangedAdapter(valuechangedevent).Execute);
            // Keeps this delegate reachable in the same way as the activate handler, so native
            // code can still call it after this method returns.
            GCHandle.Alloc(_valuechangedevent);
            // Native code can call this handler once the registration has succeeded. The launch
            // flag decides whether the handler runs during initialization or only after the dialog
            // is shown.
            int __jamReturnCode = JA_OPTION_TOGGLE_add_value_changed_handler(Handle, _valuechangedevent, isDialogLaunchingEvent);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
        }

        /// <summary>
        /// Shares the shape of _Activate, a Cdecl function that takes the event pointer and returns
        /// a DialogState, but it is a separate type so that each import has its own parameter type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate DialogState _ValueChanged
        (
            System.IntPtr eventobject
        );
        /// <summary>
        /// The delegate type to be implemented by user
        /// </summary>
        public delegate DialogState ValueChanged(StylerEvent eventobject);
        /// <summary>
        /// The private adapter class to adapt the callbacks into C#
        /// </summary>
        internal class _OptionToggleValueChangedAdapter
        {
            /// <summary>
            /// Holds the user's ValueChanged handler. The delegate built on Execute keeps this
            /// adapter alive.
            /// </summary>
            private OptionToggle.ValueChanged m_cb;
            internal _OptionToggleValueChangedAdapter(OptionToggle.ValueChanged cb)
            {
                m_cb = cb;
            }
            internal DialogState Execute
        (
            System.IntPtr eventobject
        )
            {
                // Clears the stored callback exception before the handler runs, so a failure from
                // an earlier callback is not attributed to this one.
                NXOpen.Utilities.JAM.ClearCallbackException();
                // The fallback DialogState that is used only when the handler throws.
                DialogState __result = DialogState.ContinueDialog;
                try
                {
                    // Returns exactly what the handler returns. Per the GetItemValue notes, a
                    // handler here is the place where the active subitem value can be read.
                    __result = m_cb(new StylerEvent(eventobject));
                    return __result;
                }
                catch (System.Exception __ex)
                {
                    // Catches every exception type, records it through JAM and returns
                    // ContinueDialog, so the native dialog keeps running.
                    NXOpen.Utilities.JAM.SetCallbackException(__ex);
                    return __result;
                }
            }
        }
        #endregion
        #region Externals
        /// <summary>
        /// Binds the native activate registration by name with Cdecl. SuppressUnmanagedCodeSecurity
        /// drops the per-call security stack walk for this import and for the others in this class.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_add_activate_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_add_activate_handler(IntPtr  stylerItem, _Activate activateevent, bool isDialogLaunchingEvent);
        /// <summary>
        /// Takes the _ValueChanged delegate type, so only a delegate with that exact signature can
        /// be marshaled into this entry point.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_add_value_changed_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_add_value_changed_handler(IntPtr  stylerItem, _ValueChanged valuechangedevent, bool isDialogLaunchingEvent);
        #endregion
        /// <summary>
        /// This method sets the bitmaps associated with the
        /// specified toggle option menu. More
        /// information on setting bitmaps and strings can be found in the
        /// <a href = "NXOpenUI.chm::/styler/styler_template_files.htm">Styler Template Files</a> chapter in the
        /// Block UI Styler User Guide.
        /// </summary>
        /// <param name="bitmaps">
        /// bitmaps or other graphic(string) to be displayed on the
        /// toggle option menu frame</param>
        public void SetBitmaps(string[] bitmaps)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Each bitmap string becomes a native locale string. A null array throws before the
            // native call, because bitmaps.Length is read before that call is made.
            System.IntPtr [] _bitmaps = NXOpen.Utilities.JAM.ToLocaleStringArray(bitmaps);
            // The native side receives the count and the pointer array together, so the count must
            // equal the number of converted strings; both come from the same array here.
            int __jamReturnCode = JA_OPTION_TOGGLE_set_bitmaps(Handle, bitmaps.Length, _bitmaps);
            // Released before the return code is examined, so a failed call does not leave these
            // strings allocated.
            NXOpen.Utilities.JAM.FreeLocaleStringArray(_bitmaps);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_set_bitmaps", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_set_bitmaps(IntPtr  stylerItem, int bitmapsCount, IntPtr [] bitmaps);
        #endregion
        /// <summary>
        /// This method sets
        /// the toggle option menu label. The label is a text string for the
        /// toggle option menu widget.
        /// </summary>
        /// <param name="strLabel">
        /// toggle option menu label</param>
        public void SetLabel(string strLabel)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Converts the label for the single native call and frees it right afterwards, before
            // any exception could be thrown.
            System.IntPtr _strLabel = NXOpen.Utilities.JAM.ToLocaleString(strLabel);
            int __jamReturnCode = JA_OPTION_TOGGLE_set_label(Handle, _strLabel);
            NXOpen.Utilities.JAM.FreeLocaleString(_strLabel);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_set_label", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_set_label(IntPtr  stylerItem, IntPtr strLabel);
        #endregion
        /// <summary>
        /// This method sets the items of the specified
        /// toggle option menu.
        /// When a subitem is selected, the
        /// property data corresponding to the it is retrieved
        /// and presented to the user interface. The data is saved in the
        /// property data for the option menu when the user interface exits.
        /// When a different option menu subitem is selected,
        /// this data is saved in the property data area reserved for this
        /// subitem and the
        /// data corresponding to the new selection is presented to the
        /// user interface. Again, when the
        /// user interface exits, the data is saved in the property data
        /// for the new option menu subitem.
        /// </summary>
        /// <param name="strListArray">
        /// Option menu subitems</param>
        public void SetItems(string[] strListArray)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Converts every subitem string in array order, so array position 0 is sent first.
            System.IntPtr [] _strListArray = NXOpen.Utilities.JAM.ToLocaleStringArray(strListArray);
            // The length of the managed array is sent as the count. An empty array sends 0
            // subitems.
            int __jamReturnCode = JA_OPTION_TOGGLE_set_items(Handle, strListArray.Length, _strListArray);
            // Freed whether the call succeeded or failed, because the return code is checked
            // afterwards.
            NXOpen.Utilities.JAM.FreeLocaleStringArray(_strListArray);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_set_items", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_set_items(IntPtr  stylerItem, int strListCount, IntPtr [] strListArray);
        #endregion
        /// <summary>
        /// This method returns the items of the specified
        /// toggle option menu.
        /// </summary>
        ///
        /// <returns>
        /// Option menu subitems</returns>
        public string[] GetItems()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int listCount = default( int );
            System.IntPtr listEntries = System.IntPtr.Zero;
            // The native call fills both the count and the pointer to the string block; they are
            // used only after a zero return code.
            int __jamReturnCode = JA_OPTION_TOGGLE_get_items(Handle, out listCount, out listEntries);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
            // Builds managed strings from listCount native entries starting at listEntries.
            return NXOpen.Utilities.JAM.ToStringArrayFromLocale(listCount, listEntries);
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_get_items", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_get_items(IntPtr  stylerItem, out int listCount, out System.IntPtr listEntries);
        #endregion
        /// <summary>
        /// This method sets the value of an item in
        /// the specified
        /// toggle option menu.
        /// Refer to the discussion above for an explanation of
        /// how toggle button operations work.
        /// </summary>
        /// <param name="subitemIndex">
        /// subitem value
        /// </param>
        /// <param name="setCheck">
        /// subitem value</param>
        public void SetItemValue(int subitemIndex, bool setCheck)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Both values pass through unchanged. The index is not checked against the item count
            // here, and setCheck decides whether that subitem is checked or cleared.
            int __jamReturnCode = JA_OPTION_TOGGLE_set_item_value(Handle, subitemIndex, setCheck);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_set_item_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_set_item_value(IntPtr  stylerItem, int subitemIndex, bool setCheck);
        #endregion
        /// <summary>
        /// This method specifies the value of the active
        /// subitem in the specified
        /// toggle option menu. This method must be called from within an
        /// callback for a valuechanged event. Refer to the discussion above for an
        /// explanation of how the toggle button item operates.
        /// </summary>
        /// <param name="setCheck">
        /// subitem value</param>
        ///
        /// <returns>
        /// subitem value
        /// </returns>
        public int GetItemValue(out bool setCheck)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Starts at the default of 0 and is overwritten by the native call. Since any failure
            // throws, the returned value always comes from a successful call.
            int itemVal = default( int );
            // The native signature takes setCheck before itemVal, the reverse of how this method
            // returns them: the flag goes out through the parameter and the index is the return
            // value.
            int __jamReturnCode = JA_OPTION_TOGGLE_get_item_value(Handle, out setCheck, out itemVal);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
            // Returns the index of the active subitem. The state of its check mark has already
            // been written to setCheck.
            return itemVal;
        }
        
        #region Externals
        /// <summary>
        /// The out flag is marshaled as a single byte. The index is a plain 32-bit int written by
        /// the native side.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_get_item_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_get_item_value(IntPtr  stylerItem, [MarshalAs(UnmanagedType.I1)] out bool setCheck, out int itemVal);
        #endregion
        /// <summary>
        /// This method sets
        /// the sensitivity of one subitem in the specified
        /// toggle option menu
        /// </summary>
        /// <param name="subitemIndex">
        /// subitem number</param>
        /// <param name="type">
        /// if true, then set insensitive;
        /// it false, then set sensitive.
        /// </param>
        public void SetSensitivity(int subitemIndex, bool type)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Changes only the subitem at subitemIndex; the other subitems keep their sensitivity.
            // No index check is made on the managed side.
            int __jamReturnCode = JA_OPTION_TOGGLE_set_sensitivity(Handle, subitemIndex, type);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
        }
        
        #region Externals
        /// <summary>
        /// The bool here is sent with the default BOOL marshaling, unlike the one-byte out bool of
        /// the getter below.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_set_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_set_sensitivity(IntPtr  stylerItem, int subitemIndex, bool type);
        #endregion
        /// <summary>
        /// This method returns true if the  toggle option menu
        /// is insensitive, false if it is sensitive
        /// </summary>
        /// <returns>
        /// returns true if the toggle option menu is insensitive</returns>
        public bool GetSensitivity()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool type = default( bool );
            // Reports one flag for the whole menu, not for a single subitem, so it cannot tell
            // which subitem SetSensitivity changed.
            int __jamReturnCode = JA_OPTION_TOGGLE_get_sensitivity(Handle, out type);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
            return type;
        }
        
        #region Externals
        /// <summary>
        /// MarshalAs(I1) makes this a one-byte out value; removing it would make the marshaler
        /// expect a four-byte BOOL.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_get_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_get_sensitivity(IntPtr  stylerItem, [MarshalAs(UnmanagedType.I1)] out bool type);
        #endregion
        /// <summary>
        /// This method sets the toggle option menu to its default
        /// subitem.  The toggle option menu is queried to determine if a default
        /// is set. If the default has
        /// been set (typically by
        /// input specified in the style file), then
        /// it is activated; otherwise, the first subitem is activated
        /// </summary>
        public void SetDefaultAction()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Takes no argument besides Handle; the native side picks the subitem to activate.
            int __jamReturnCode = JA_OPTION_TOGGLE_set_default_action(Handle);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_set_default_action", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_set_default_action(IntPtr  stylerItem);
        #endregion
        /// <summary>
        /// This method returns true if the toggle option menu is visibile
        /// </summary>
        ///
        /// <value>
        /// returns true if the toggle option menu item is visible
        /// </value>
        public bool Visibility
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool type = default( bool );
                // Every read goes to the native item; the value is not stored here.
                int __jamReturnCode = JA_OPTION_TOGGLE_get_visibility(Handle, out type);
                if (__jamReturnCode != 0)
                {
                    throw NXException.Create(__jamReturnCode);
                }
                return type;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool type = value;
                // Sends the new visibility at once. A nonzero return code throws, leaving the
                // native state to whatever that call did.
                int __jamReturnCode = JA_OPTION_TOGGLE_set_visibility(Handle, type);
                if (__jamReturnCode != 0)
                {
                    throw NXException.Create(__jamReturnCode);
                }
            }
        }
        
        #region Externals
        /// <summary>
        /// The getter's out bool is one byte wide, while the setter below passes its bool with the
        /// default marshaling.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_get_visibility(IntPtr  stylerItem, [MarshalAs(UnmanagedType.I1)] out bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_TOGGLE_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_TOGGLE_set_visibility(IntPtr  stylerItem, bool type);
        #endregion
    } //OptionToggle
} //NXOpen.UIStyler
