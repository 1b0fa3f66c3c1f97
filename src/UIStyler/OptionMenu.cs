/*
 * Wraps a native option menu dialog item so C# code can set its label, bitmaps and subitem list,
 * pick or read the selected subitem, change per-subitem sensitivity and visibility, and register
 * an activate callback. Every public member follows one pattern: call JAM.StartCall and
 * JAM.SetLicenseContext, marshal the arguments into native form, call the matching XJA_OPTION_MENU
 * entry point in libnxstyler with the item's Handle, release any converted strings, and turn a
 * nonzero return code into an NXException. Callbacks run the other way: native code invokes a
 * Cdecl delegate, and an adapter turns the raw pointer into a StylerEvent for the user's Activate
 * handler. Nothing is cached on the managed side, so every getter asks the native item again.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.UIStyler
{
    /// <summary>
    /// Option menu item is an association of an option menu widget with it
    /// properties.
    /// <para>
    /// </para>
    /// Most of the property getter/setter methods operate on the option
    /// menu subitems. These operations work
    /// as follows:
    /// <blockquote>
    /// <blockquote>When an option menu subitem is selected (recorded
    /// motion selection) the property data corresponding to the option menu
    /// subitem is retrieved and presented to the user interface. The data is
    /// saved in the property data for the option menu when the user interface exits.
    /// When a different option menu subitem is selected,
    /// this data is saved in the property data area reserved for
    /// that option menu subitem, and the
    /// data corresponding to the new selection is presented to the user. Again, when the
    /// user interface exits, the data is saved in the property data
    /// for the new option menu subitem.</blockquote>
    /// </blockquote>
    /// <para>
    /// </para>
    /// An option menu item has capabilities to record motions and play
    /// back the recorded motions. As mentioned, when an option menu subitem is
    /// selected for recording and the user exits dialog, the subitem
    /// becomes the recorded subitem and every time this subitem is selected,
    /// these playback motions take place. In addition, if an option menu subitem
    /// is selected when a specific file option menu is recording,
    /// playback motions for the same subitem of that specific file recording
    /// take place.
    /// <para>
    /// </para>
    /// The option menu item has the following:
    /// <blockquote>
    /// <blockquote>A menu label</blockquote>
    /// A menu bitmap or other graphic(string) displayed on the
    /// left-most cell of the option menu, inside the option menu frame
    /// <blockquote>A subitem list (displayed when the option menu is activated);
    /// each subitem can have a label and/or add-on string
    /// <p>
    /// </p>
    /// The subitem number is the index of an item (zero
    /// based) in the subitem
    /// list, taking into consideration the addon strings and labels.
    /// The list index is the index of an item in the subitem list, but
    /// respect only the add-on strings but not the labels.</blockquote>
    /// </blockquote>
    /// A method to get/set for the sensitivity;
    /// Insensitive subitems do not respond to user selection
    /// <blockquote>
    /// This replays the recorded motions on the option menu
    /// </blockquote>
    /// <p>
    /// </p>
    /// </summary>
    public class OptionMenu : NXOpen.UIStyler.StylerItem
    {
        /// <summary>
        /// Hands the native item pointer to the base class, which exposes it as the Handle that
        /// every native call below passes as its first argument.
        /// </summary>
        protected internal OptionMenu(IntPtr ptr)
            : 
                
                base(ptr)
        {
        }
        /// <summary>
        /// Declared with new rather than override, so it hides the base method: a call reaches this
        /// version only through an OptionMenu-typed reference. It adds no work of its own.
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
            // These two JAM calls open every wrapper in this class and always run before any
            // argument is marshaled or any native function is reached.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The public Activate type takes a StylerEvent, which native code cannot supply, so
            // the user's handler is wrapped in an adapter and its Execute method becomes the Cdecl
            // delegate that native code receives as a function pointer.
            _Activate _activateevent =
                new _Activate(new _OptionMenuActivateAdapter(activateevent).Execute);
            // The returned handle is not kept, so the delegate stays reachable after this method
            // returns; without it the garbage collector could reclaim the delegate while the
            // native item still holds its function pointer.
            GCHandle.Alloc(_activateevent);
            // isDialogLaunchingEvent passes through unchanged, and the native side uses it to
            // choose the dialog stage at which the callback fires.
            int __jamReturnCode = JA_OPTION_MENU_add_activate_handler(Handle, _activateevent, isDialogLaunchingEvent);
            if (__jamReturnCode != 0)
            {
                // Zero is the only success code; any other value is turned into an NXException
                // built from that code, and the same rule holds for every native call in this
                // file.
                throw NXException.Create(__jamReturnCode);
            }
        }

        /// <summary>
        /// Cdecl matches the convention the native library uses to call back. The single argument
        /// is the raw event pointer, and the returned DialogState goes back to the native dialog.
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
        internal class _OptionMenuActivateAdapter
        {
            /// <summary>
            /// The user's handler, set once at construction. The adapter is kept alive by the
            /// delegate bound to Execute, and that delegate is held by the GCHandle taken when the
            /// handler was added.
            /// </summary>
            private OptionMenu.Activate m_cb;
            internal _OptionMenuActivateAdapter(OptionMenu.Activate cb)
            {
                m_cb = cb;
            }
            internal DialogState Execute
        (
            System.IntPtr eventobject
        )
            {
                // Clears any exception left from an earlier callback before this one runs, so that
                // whatever is recorded afterwards belongs to this call only.
                NXOpen.Utilities.JAM.ClearCallbackException();
                // ContinueDialog is the fallback value: if the handler throws before it returns,
                // this is what native code receives.
                DialogState __result = DialogState.ContinueDialog;
                try
                {
                    // Wraps the raw pointer in a StylerEvent for the handler and returns the
                    // handler's DialogState unchanged.
                    __result = m_cb(new StylerEvent(eventobject));
                    return __result;
                }
                catch (System.Exception __ex)
                {
                    // Records the exception instead of letting it unwind into the native caller,
                    // then returns the fallback. For example, a handler that throws
                    // InvalidOperationException results in ContinueDialog, and the exception is
                    // stored through JAM.
                    NXOpen.Utilities.JAM.SetCallbackException(__ex);
                    return __result;
                }
            }
        }
        #endregion
        #region Externals
        /// <summary>
        /// Binds the entry point by name in libnxstyler with Cdecl. SuppressUnmanagedCodeSecurity
        /// skips the per-call security stack walk for this import and for the others below. The
        /// delegate parameter is marshaled as a function pointer.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_MENU_add_activate_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_MENU_add_activate_handler(IntPtr  stylerItem, _Activate activateevent, bool isDialogLaunchingEvent);
        #endregion
        /// <summary>
        /// This method sets the bitmaps associated with the specified
        /// option menu. More
        /// information on setting bitmaps and strings can be found in the
        /// <a href = "NXOpenUI.chm::/styler/styler_template_files.htm">Styler Template Files</a> chapter in the
        /// Block UI Styler User Guide.
        /// </summary>
        /// <param name="bitmaps">
        /// bitmaps or other graphic(string) to be displayed on the option menu frame</param>
        public void SetBitmap(string[] bitmaps)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Converts each string into a native locale-encoded string whose pointer is owned here
            // until the free below. A null array ends in an exception before the native call,
            // because bitmaps.Length is read before that call is made.
            System.IntPtr [] _bitmaps = NXOpen.Utilities.JAM.ToLocaleStringArray(bitmaps);
            // The count comes from the managed array, so the native side reads exactly
            // bitmaps.Length pointers; an empty array sends a count of 0.
            int __jamReturnCode = JA_OPTION_MENU_set_bitmap(Handle, bitmaps.Length, _bitmaps);
            // This free runs before the return code is checked, so the converted strings are
            // released whether the call succeeded or not.
            NXOpen.Utilities.JAM.FreeLocaleStringArray(_bitmaps);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_MENU_set_bitmap", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_MENU_set_bitmap(IntPtr  stylerItem, int bitmapsCount, IntPtr [] bitmaps);
        #endregion
        /// <summary>
        /// The method returns the
        /// bitmaps or other graphic(string) associated with
        /// the option menu. More
        /// information on setting bitmaps and strings can be found in the
        /// <a href = "NXOpenUI.chm::/styler/styler_template_files.htm">Styler Template Files</a> chapter in the
        /// Block UI Styler User Guide.
        /// </summary>
        /// <returns>
        /// bitmaps or other graphic(string)array entries</returns>
        public string[] GetBitmap()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Both out values are filled by the native call and read as a pair: the pointer leads
            // to bitmapsCount consecutive strings.
            int bitmapsCount = default( int );
            System.IntPtr bitmaps = System.IntPtr.Zero;
            int __jamReturnCode = JA_OPTION_MENU_get_bitmap(Handle, out bitmapsCount, out bitmaps);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
            // This runs only after a zero return code, so the out values of a failed call are
            // never read. It turns bitmapsCount native strings, starting at the returned pointer,
            // into managed strings.
            return NXOpen.Utilities.JAM.ToStringArrayFromLocale(bitmapsCount, bitmaps);
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_MENU_get_bitmap", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_MENU_get_bitmap(IntPtr  stylerItem, out int bitmapsCount, out System.IntPtr bitmaps);
        #endregion
        /// <summary>
        /// This method sets
        /// the option menu label. The label is a text string for the
        /// option menu widget.
        /// </summary>
        /// <param name="strLabel">
        /// option menu label</param>
        public void SetLabel(string strLabel)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The label goes through the same locale conversion as the arrays, and it is freed
            // right after the native call, before any exception can be thrown.
            System.IntPtr _strLabel = NXOpen.Utilities.JAM.ToLocaleString(strLabel);
            int __jamReturnCode = JA_OPTION_MENU_set_label(Handle, _strLabel);
            NXOpen.Utilities.JAM.FreeLocaleString(_strLabel);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_MENU_set_label", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_MENU_set_label(IntPtr  stylerItem, IntPtr strLabel);
        #endregion
        /// <summary>
        /// This method sets
        /// the items in the specified
        /// option menu. When an option menu subitem is selected, the
        /// property data corresponding to the option menu subitem is retrieved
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
        /// option menu subitems</param>
        public void SetItems(string[] strListArray)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Entries keep their array order. The count is taken from strListArray.Length, so an
            // empty array sends 0 items, and a null array throws before the native call.
            System.IntPtr [] _strListArray = NXOpen.Utilities.JAM.ToLocaleStringArray(strListArray);
            int __jamReturnCode = JA_OPTION_MENU_set_items(Handle, strListArray.Length, _strListArray);
            // Freed before the return-code check, as in SetBitmap, so a failed call does not leave
            // the converted strings allocated.
            NXOpen.Utilities.JAM.FreeLocaleStringArray(_strListArray);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_MENU_set_items", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_MENU_set_items(IntPtr  stylerItem, int strListCount, IntPtr [] strListArray);
        #endregion
        /// <summary>
        /// This method returns the
        /// items in the specified
        /// option menu.
        /// </summary>
        /// <returns>
        /// option menu subitems</returns>
        public string[] GetItems()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int listCount = default( int );
            System.IntPtr listEntries = System.IntPtr.Zero;
            int __jamReturnCode = JA_OPTION_MENU_get_items(Handle, out listCount, out listEntries);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
            // Converts the listCount entries the same way GetBitmap converts bitmaps. Because this
            // runs only after a zero return code, a failed call does not produce a partial list.
            return NXOpen.Utilities.JAM.ToStringArrayFromLocale(listCount, listEntries);
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_MENU_get_items", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_MENU_get_items(IntPtr  stylerItem, out int listCount, out System.IntPtr listEntries);
        #endregion
        /// <summary>
        /// This sets the sensitivity of
        /// the option menu item to a subitem.
        /// </summary>
        /// <param name="subitemIndex">
        /// subitem number</param>
        /// <param name="type">
        /// if true, then insensitive;
        /// if false, then sensitive
        /// </param>
        public void SetSensitivity(int subitemIndex, bool type)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The subitem index and flag pass straight through. No range check is made here, so an
            // index outside the subitem list is left to the native side.
            int __jamReturnCode = JA_OPTION_MENU_set_sensitivity(Handle, subitemIndex, type);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_MENU_set_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_MENU_set_sensitivity(IntPtr  stylerItem, int subitemIndex, bool type);
        #endregion
        /// <summary>
        /// This method
        /// returns true if all the subitems of the option
        /// menu are insensitive
        /// </summary>
        /// <returns>
        /// returns true if option menu is insensitive</returns>
        public bool GetSensitivity()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool type = default( bool );
            // Returns a single flag for the whole menu, while SetSensitivity changes one subitem
            // at a time.
            int __jamReturnCode = JA_OPTION_MENU_get_sensitivity(Handle, out type);
            if (__jamReturnCode != 0)
            {
                throw NXException.Create(__jamReturnCode);
            }
            return type;
        }
        
        #region Externals
        /// <summary>
        /// MarshalAs(I1) makes this out value a one-byte bool, while the bool inputs of
        /// set_sensitivity and set_visibility use the default four-byte BOOL marshaling; changing
        /// either attribute changes how many bytes the native side reads or writes.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_MENU_get_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_MENU_get_sensitivity(IntPtr  stylerItem, [MarshalAs(UnmanagedType.I1)] out bool type);
        #endregion
        /// <summary>
        /// Returns the selected option menu item index,
        /// or -1 if the item is insensitive. Control starts at 0.
        /// </summary>
        /// <value>
        /// index of selected option menu item
        /// </value>
        public int ItemValue
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int itemVal = default( int );
                // Reads the selection from the native item on every access. Because nothing is
                // cached, two reads on either side of a user change can return different values.
                int __jamReturnCode = JA_OPTION_MENU_get_item_value(Handle, out itemVal);
                if (__jamReturnCode != 0)
                {
                    throw NXException.Create(__jamReturnCode);
                }
                return itemVal;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The setter does no range check, so -1 or an index past the end of the subitem
                // list is sent to the native side as it is.
                int subitemIndex = value;
                int __jamReturnCode = JA_OPTION_MENU_set_item_value(Handle, subitemIndex);
                if (__jamReturnCode != 0)
                {
                    throw NXException.Create(__jamReturnCode);
                }
            }
        }
        
        #region Externals
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_MENU_get_item_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_MENU_get_item_value(IntPtr  stylerItem, out int itemVal);
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_MENU_set_item_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_MENU_set_item_value(IntPtr  stylerItem, int subitemIndex);
        #endregion
        /// <summary>
        /// This method returns true if the option menu is visibile
        /// </summary>
        ///
        /// <value>
        /// returns true if the option menu item is visible
        /// </value>
        public bool Visibility
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool type = default( bool );
                // Each access to this property is a full native round trip with its own JAM calls,
                // so reading it inside a loop calls native code every time.
                int __jamReturnCode = JA_OPTION_MENU_get_visibility(Handle, out type);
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
                // The setter sends the new flag immediately. If the native call fails, an
                // NXException is thrown, and the visibility the native item then has is whatever
                // that call left.
                int __jamReturnCode = JA_OPTION_MENU_set_visibility(Handle, type);
                if (__jamReturnCode != 0)
                {
                    throw NXException.Create(__jamReturnCode);
                }
            }
        }
        
        #region Externals
        /// <summary>
        /// Uses the same one-byte marshaling for the out bool as the sensitivity getter, while the
        /// paired setter passes its bool with the default marshaling.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_MENU_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_MENU_get_visibility(IntPtr  stylerItem, [MarshalAs(UnmanagedType.I1)] out bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_OPTION_MENU_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_OPTION_MENU_set_visibility(IntPtr  stylerItem, bool type);
        #endregion
    } //OptionMenu
} //NXOpen.UIStyler
