/*
 * Wraps a native selection-list control behind the handle inherited from StylerItem and forwards
 * every operation to a Cdecl entry point in libnxstyler. Each public member follows the same
 * order: JAM.StartCall and JAM.SetLicenseContext first, then argument marshaling, the native call,
 * and conversion of a nonzero status into an exception through NXException.Create. Strings go out
 * as locale-converted pointers that are freed straight after the call, and they come back as
 * native pointers that JAM helpers convert. Callbacks are registered through adapter objects whose
 * Execute methods match the pointer-based native delegates and wrap the raw event pointer in a
 * StylerEvent before calling user code.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using NXOpen;
using NXOpen.Utilities;
namespace NXOpen.UIStyler
{
	/// <summary>
	/// Represents a Selection List
	/// </summary>
	public  class SelectionBox : StylerItem
	{
		/// <summary>
		/// Registers an activate callback for this selection box.
		/// </summary>
        /// <param name="activateevent">The callback to register.</param>
        /// <param name="isDialogLaunchingEvent">true if the event launches a dialog.</param>
		public void AddActivateHandler(Activate activateevent, bool isDialogLaunchingEvent)
		{
			// These two calls come before any marshaling or native call, here and in every other
			// member of the class.
			JAM.StartCall();
			JAM.SetLicenseContext();
			// The adapter's Execute has the native shape (raw event pointer in, DialogState out),
			// so native code gets a function pointer while the user delegate still receives a
			// StylerEvent.
			_Activate _activateevent = new _Activate(new _SelectionBoxActivateAdapter(activateevent).Execute);
			// Native code keeps only a function pointer to this delegate, so the GCHandle roots it
			// and stops the collector from reclaiming it while events can still arrive.
			GCHandle.Alloc(_activateevent);
			// isDialogLaunchingEvent is passed through unchanged.
			int errorCode = JA_SELECTION_BOX_add_activate_handler(this.Handle, _activateevent, isDialogLaunchingEvent);
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}
		}
        /// <summary>
        /// Registers a double click callback for this selection box.
        /// </summary>
        /// <param name="doubleclickevent">The callback to register.</param>
        /// <param name="isDialogLaunchingEvent">true if the event launches a dialog.</param>
		public void AddDoubleClickHandler(DoubleClick doubleclickevent, bool isDialogLaunchingEvent)
		{
			JAM.StartCall();
			JAM.SetLicenseContext();
			// Same wrapping as AddActivateHandler, using the double-click adapter and delegate
			// types.
			_DoubleClick _doubleclickevent = new _DoubleClick(new _SelectionBoxDoubleClickAdapter(doubleclickevent).Execute);
			// Roots the delegate for the same reason as in AddActivateHandler.
			GCHandle.Alloc(_doubleclickevent);
			int errorCode = JA_SELECTION_BOX_add_double_click_handler(this.Handle, _doubleclickevent, isDialogLaunchingEvent);
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}
		}
		/// <summary>
		///       Use this function to set the list items in the selection box.
		/// </summary>
		/// <param name="values">array of list items</param>
		public void SetListItems(string[] values)
		{
			JAM.StartCall();
			JAM.SetLicenseContext();
			// Each string becomes a native locale-encoded pointer; values must not be null,
			// because its Length is read on the next line.
			IntPtr[] valuesIntPtr =  JAM.ToLocaleStringArray(values);
			// The count and the pointer array travel separately; for {"A", "B", "C"} the native
			// call gets 3 and three pointers.
			int errorCode = JA_SELECTION_BOX_set_list_items(this.Handle, values.Length , valuesIntPtr);
			// The strings are freed before the status check, so they are released whether the call
			// succeeded or failed, and the pointers are invalid after this line.
			JAM.FreeLocaleStringArray(valuesIntPtr);
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}
		}
		/// <summary>
		///         Use this function to get the elements of the list in the Selection box.
		/// </summary>
		/// <returns>list items in Selection box</returns>
		public string[] GetListItems()
		{
			JAM.StartCall();
			JAM.SetLicenseContext();
			int numberOfListItemsOut;
			IntPtr list_itemsOut = IntPtr.Zero;
			// Native code reports a count and a single pointer to the item strings; they are
			// converted only once the status is zero.
			int errorCode = JA_SELECTION_BOX_get_list_items(this.Handle, out numberOfListItemsOut, out list_itemsOut );
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}
			// The count tells ToStringArrayFromLocale how many entries to read from the pointer.
			return JAM.ToStringArrayFromLocale( numberOfListItemsOut, list_itemsOut );
		}
        /// <summary>
        ///        Use this function to set the label of selection box.
        /// </summary>
        /// <param name="strLabel">label of the selection</param>
        public void SetLabel(string strLabel)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The label is converted to a native locale string for the duration of the call only.
            IntPtr strLabelIntPtr  = JAM.ToLocaleString( strLabel );
            int errorCode = JA_SELECTION_BOX_set_label( this.Handle, strLabelIntPtr );
            // Freed before the status check, so a failing call does not leak the converted label.
            JAM.FreeLocaleString( strLabelIntPtr);
            if(errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
		/// <summary>
		///       Use this function to set keyboard focus point on the Selection Box. <br />
		/// </summary>
		public void SetFocus()
		{
			JAM.StartCall();
			JAM.SetLicenseContext();
			// Only the handle is passed; any failure is reported through the returned status.
			int errorCode = JA_SELECTION_BOX_set_focus(this.Handle);
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}

		}
		/// <summary>
		///       Use this function to deselect the specified item of the Selection Box.
		/// </summary>
		/// <param name="subItemIndex">index of subitem to be deselected</param>
		public void DeselectSubItem(int subItemIndex)
		{
			JAM.StartCall();
			JAM.SetLicenseContext();
			// The index is not range-checked here; an index the native side rejects shows up only
			// as a nonzero status and an NXException.
			int errorCode = JA_SELECTION_BOX_deselect_sub_item(this.Handle, subItemIndex);
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}
		}
		/// <summary>
		///       Use this funcion to insert new items at the specified index of the selection box.
		/// </summary>
		/// <param name="subitemIndex">specified index</param>
		/// <param name="multiEntries">list items which are to be inserted</param>
		public void InsertSubItem(int subitemIndex, string[] multiEntries)
		{
			JAM.StartCall();
			JAM.SetLicenseContext();
			// Converted in the same way as in SetListItems; multiEntries must not be null, because
			// its Length is read.
			IntPtr[] multiEntriesIntPtr =  JAM.ToLocaleStringArray(multiEntries);
			// For subitemIndex 2 and {"x", "y"}, the native call receives 2, a count of 2 and two
			// pointers.
			int errorCode = JA_SELECTION_BOX_insert_sub_item(this.Handle, subitemIndex, multiEntries.Length , multiEntriesIntPtr);
			// Released before the status check, exactly as in SetListItems.
			JAM.FreeLocaleStringArray(multiEntriesIntPtr);
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}

		}
		/// <summary>
		///       Use this function to add new items at the back of the Selection Box items.
		/// </summary>
		/// <param name="multiEntries">list of items that are to be added at the end of list items.</param>
		public void Append(string[] multiEntries)
		{
			JAM.StartCall();
			JAM.SetLicenseContext();
			IntPtr[] multiEntriesIntPtr =  JAM.ToLocaleStringArray(multiEntries);
			// Unlike InsertSubItem there is no index; only the count and the pointers are sent.
			int errorCode = JA_SELECTION_BOX_append(this.Handle, multiEntries.Length, multiEntriesIntPtr);
			JAM.FreeLocaleStringArray(multiEntriesIntPtr);
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}

		}
		/// <summary>
		///       Use this function to delete a specific item of a Selection Box.
		/// </summary>
		/// <param name="subItemIndex">index of the item that is to be deleted.</param>
		public void DeleteSubItem(int subItemIndex)
		{
			JAM.StartCall();
			JAM.SetLicenseContext();
			// No range check on the managed side; a bad index surfaces as an NXException.
			int errorCode = JA_SELECTION_BOX_delete_sub_item(this.Handle, subItemIndex);
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}

		}
		/// <summary>
		///       Use this function to show a particular item of the Selection Box.
		/// </summary>
		/// <param name="subItemIndex">index of the item to be shown</param>
		public void ShowSubItem(int subItemIndex)
		{
			JAM.StartCall();
			JAM.SetLicenseContext();
            // The index is forwarded as given, with errors reported through the status code.
            int errorCode = JA_SELECTION_BOX_show_sub_item(this.Handle, subItemIndex);
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}

		}
		/// <summary>
		///      Use this function to set the value to the selection box. The value is the index of the list item.
		/// </summary>
		/// <param name="value">value of the list item</param>
		public void SetValue(int value)
		{
			JAM.StartCall();
			JAM.SetLicenseContext();
			// The value is a list index, the same kind of number GetSelectedIndexValue returns; it
			// is not range-checked before the call.
			int errorCode = JA_SELECTION_BOX_set_value(this.Handle, value);
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}

		}
		/// <summary>
		///     Returns the index value of the selected item.
		/// </summary>
		public int GetSelectedIndexValue()
		{
			JAM.StartCall();
			JAM.SetLicenseContext();
			int ret_valueOut;
			// The index is read through an out parameter and returned only if the status is zero.
			int errorCode = JA_SELECTION_BOX_get_selected_index_value(this.Handle, out ret_valueOut);
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}
			return ret_valueOut;
		}
		/// <summary>
		///       Returns the string value of the selected item.
		/// </summary>
		/// <returns> Returns the value of the selected item</returns>
		public string GetSelectedString()
		{
			JAM.StartCall();
			JAM.SetLicenseContext();
			IntPtr retValueOut;
			// Native code hands back a pointer to locale-encoded text rather than a managed
			// string.
			int errorCode = JA_SELECTION_BOX_get_selected_string(this.Handle, out retValueOut);
			if(errorCode != 0)
			{
				throw NXException.Create(errorCode);
			}
			// The conversion happens only after the status check, so a failed call never
			// dereferences the pointer.
			return JAM.ToStringFromLocale( retValueOut );

		}
		/// <summary>
		///        Gets or sets the sensitivity of the selection box. If sensitivity property of an item is set to false, then the item 
		/// can display itself but not otherwise respond to user actions.
		/// </summary>
		public bool Sensitivity
		{
			get
			{
				JAM.StartCall();
				JAM.SetLicenseContext();
				System.Boolean typeOut;
				// The import marks this out parameter as UnmanagedType.U1, so the native side
				// writes a one-byte boolean.
				int errorCode = JA_SELECTION_BOX_get_sensitivity(this.Handle, out typeOut);
				if(errorCode != 0)
				{
					throw NXException.Create(errorCode);
				}
				return typeOut;
			}
			set
			{
				JAM.StartCall();
				JAM.SetLicenseContext();
				System.Boolean _value = value;
				// The setter's import has no MarshalAs attribute, so the bool uses default boolean
				// marshaling.
				int errorCode = JA_SELECTION_BOX_set_sensitivity(this.Handle, _value);
				if(errorCode != 0) 
				 {
					throw NXException.Create(errorCode);
				 }
			}
		}
		/// <summary>
		///       Gets or sets the visibility property of the item. Visible property being true means that the item is drawn.
		/// </summary>
		public bool Visibility
		{
			get
			{
				JAM.StartCall();
				JAM.SetLicenseContext();
				System.Boolean typeOut;
				// Read as a one-byte boolean, as in the Sensitivity getter.
				int errorCode = JA_SELECTION_BOX_get_visibility(this.Handle, out typeOut);
				if(errorCode != 0)
				{
					throw NXException.Create(errorCode);
				}
				return typeOut;
			}
			set
			{
				JAM.StartCall();
				JAM.SetLicenseContext();
				System.Boolean _value = value;
				// Any nonzero status from the setter is raised as an NXException, so the value is
				// not assumed to have changed.
				int errorCode = JA_SELECTION_BOX_set_visibility(this.Handle, _value);
				if(errorCode != 0) 
				 {
					throw NXException.Create(errorCode);
				 }
			}
		}
		/// <summary>
		/// Every import uses Cdecl and an entry point named with an X prefix, and returns an int
		/// status in which zero means success.
		/// </summary>
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_add_activate_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_add_activate_handler(IntPtr stylerItem, _Activate activateevent, bool isDialogLaunchingEvent);
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_add_double_click_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_add_double_click_handler(IntPtr stylerItem, _DoubleClick doubleclickevent, bool isDialogLaunchingEvent);
		/// <summary>
		/// values is the array of native string pointers built by JAM.ToLocaleStringArray, with
		/// numberOfListItems giving its length.
		/// </summary>
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_set_list_items", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_set_list_items(IntPtr stylerItem, int numberOfListItems, IntPtr[] values);
		/// <summary>
		/// Both parameters are filled by native code: the item count and one pointer to the
		/// strings.
		/// </summary>
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_get_list_items", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_get_list_items(IntPtr stylerItem, out int numberOfListItems, out IntPtr values);
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_set_label", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_set_label(IntPtr stylerItem, IntPtr strLabel);
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_set_focus", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_set_focus(IntPtr stylerItem);
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_deselect_sub_item", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_deselect_sub_item(IntPtr stylerItem, int subItemIndex);
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_insert_sub_item", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_insert_sub_item(IntPtr stylerItem, int subitemIndex, int numberOfEntries, IntPtr[] multiEntries);
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_append", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_append(IntPtr stylerItem, int countForMultiEntries, IntPtr[] multiEntries);
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_delete_sub_item", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_delete_sub_item(IntPtr stylerItem, int subItemIndex);
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_show_sub_item", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_show_sub_item(IntPtr stylerItem, int subItemIndex);
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_set_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_set_value(IntPtr stylerItem, int value);
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_get_selected_index_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_get_selected_index_value(IntPtr stylerItem, out int value);
		/// <summary>
		/// The returned pointer is converted by JAM.ToStringFromLocale in GetSelectedString.
		/// </summary>
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_get_selected_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_get_selected_string(IntPtr stylerItem, out IntPtr value);
		//Sensitivity
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_get_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_get_sensitivity(IntPtr stylerItem,
				[MarshalAs(UnmanagedType.U1)] 
				out System.Boolean type);
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_set_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_set_sensitivity(IntPtr stylerItem,
				System.Boolean type);
		//Visibility
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_get_visibility(IntPtr stylerItem,
				[MarshalAs(UnmanagedType.U1)] 
				out System.Boolean type);
		[DllImport("libnxstyler", EntryPoint = "XJA_SELECTION_BOX_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SELECTION_BOX_set_visibility(IntPtr stylerItem,
				System.Boolean type);
		/// <summary>
		/// Wraps an existing native handle; only code in this assembly or in derived classes can
		/// create instances.
		/// </summary>
		protected internal SelectionBox(IntPtr ptr) : base(ptr)
		{
		}
		/// <summary>
		/// Only forwards to the base initialize, because the selection box keeps no state of its
		/// own.
		/// </summary>
		internal
				void initialize()
		{
			base.initialize();
		}
		/// <summary>
		/// User-facing callback shape: receives a StylerEvent and returns a DialogState, which the
		/// adapter passes back to native code.
		/// </summary>
		public delegate DialogState Activate(StylerEvent eventobject);
		public delegate DialogState DoubleClick(StylerEvent eventobject);
		/// <summary>
		/// Native-facing shapes with the same return type but a raw event pointer, so they can be
		/// marshaled as function pointers.
		/// </summary>
		internal delegate DialogState _Activate(IntPtr eventobject);
		internal delegate DialogState _DoubleClick(IntPtr eventobject);
		internal class _SelectionBoxActivateAdapter
		{
			/// <summary>
			/// The user callback that is invoked for every activate event.
			/// </summary>
			private Activate m_cb;
			internal _SelectionBoxActivateAdapter(Activate cb)
			{
				this.m_cb = cb;
			}
			internal DialogState Execute(IntPtr eventobject)
			{
				// Cleared first so that an exception from an earlier callback is not reported for
				// this one.
				JAM.ClearCallbackException();
				// This is also the value returned if the user callback throws.
				DialogState retValue = DialogState.ContinueDialog;
				try
				{
					// Each invocation wraps the raw pointer in a new StylerEvent.
					retValue = m_cb(new NXOpen.UIStyler.StylerEvent(eventobject));
					return retValue;
				}
				catch(Exception ex)
		  				{
					// The exception is stored instead of rethrown, because a managed exception
					// must not unwind through the native frames that called this method, and
					// native code then receives ContinueDialog.
					JAM.SetCallbackException(ex);
					return retValue;
				}
			}
		}
		internal class _SelectionBoxDoubleClickAdapter
		{
			/// <summary>
			/// The user callback that is invoked for every double-click event.
			/// </summary>
			private DoubleClick m_cb;
			internal _SelectionBoxDoubleClickAdapter(DoubleClick cb)
			{
				this.m_cb = cb;
			}
			internal DialogState Execute(IntPtr eventobject)
			{
				// Same contract as the activate adapter: clear any pending exception, call the
				// user callback, and on failure store the exception.
				JAM.ClearCallbackException();
				DialogState retValue = DialogState.ContinueDialog;
				try
				{
					retValue = m_cb(new NXOpen.UIStyler.StylerEvent(eventobject));
					return retValue;
				}
				catch(Exception ex)
		  				{
					// Stored instead of rethrown, and ContinueDialog is returned to native code.
					JAM.SetCallbackException(ex);
					return retValue;
				}
			}
		}
	}
}
