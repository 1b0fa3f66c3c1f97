/*
 * Exposes a native list block to managed add-in code as a UIBlock subclass whose operations all
 * act on the native object reached through this instance's Tag. Every method and property accessor
 * follows one sequence: JAM.StartCall, then JAM.SetLicenseContext, then conversion of managed
 * arguments into native handles, text or arrays, then one P/Invoke into libnxblockstyler, then
 * release of any temporary native text, and finally an NXException when the returned status is
 * nonzero. The three handler registrations wrap the caller's delegate in an adapter whose Execute
 * matches the pointer-based native signature, root that delegate with a GCHandle, and map native
 * pointers back to SetList and UIBlock objects each time native code fires it. Array results
 * arrive as a count plus a native buffer, which is copied into a managed array.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.Utilities;


namespace NXOpen
{
namespace BlockStyler
{
    /// <summary>
    /// Represents a <see cref="UI" /> list component for an arbitrary number of sets of 
    /// data.
    /// 
    /// <para>This will create a list that when initialized 
    /// contains one element and has a 'Reorder' button next to it.  The element contains 
    /// a command button that when pressed inserts a new element in this list directly 
    /// after it.  All elements have a Remove command button which removes itself from 
    /// the list, and can all be reordered when clicking 'Reorder'.</para>
    /// 
    /// <para>Each element in the list is formed from the block that you specify as the 
    /// seed of the list items.  The new block should be a Panel block.  The first element 
    /// in the list has a Panel with a Command button inside, which can be used to add 
    /// a new set after the particular element by clicking on it.  The Panel should have 
    /// three children: this Command button, a String labeled '(Empty string)', and another 
    /// Command button labeled 'Remove'.  These elements satisfy the conditions for SetList 
    /// to find to the widgets it needs, and so that it can make the seed Panel describe 
    /// a new set to be inserted correctly.</para>
    /// </summary>
    public class SetList : UIBlock
    {
         /// <summary>
         /// Empty body. Because the constructor is protected internal, only this assembly and
         /// derived types can use it, so add-in code receives SetList instances rather than
         /// creating them with new.
         /// </summary>
         protected internal SetList() {}
        /// <summary>
        /// Hides the base initialize with new rather than overriding it, so a call made through a
        /// UIBlock reference runs the base version directly. This version adds no SetList-specific
        /// setup of its own.
        /// </summary>
        internal new void initialize ()
        {
            base.initialize ();
        }
    ///<summary> Delegate for the method <see cref="NXOpen.BlockStyler.SetList.AddCallback" /></summary>
        internal delegate int _AddCallback(IntPtr list);
        /// <summary>
        /// Delegate to be passed to <see cref="NXOpen.BlockStyler.SetList.SetAddHandler" /> to specify the method that will be executed when the <see cref="NXOpen.BlockStyler.SetList" /> Add call-back is fired.
        /// </summary>
        public delegate int AddCallback(SetList list);
        /// <summary>
        /// Bridges the native callback shape, which passes only raw pointers, to the public
        /// AddCallback, which expects a SetList. One adapter is created per SetAddHandler call and
        /// lives as long as the delegate bound to its Execute.
        /// </summary>
        internal class _SetListAddCallbackAdapter 
        {
            /// <summary>
            /// Stores cb without a null check. A null delegate only shows up when native code fires
            /// the callback, where invoking it throws NullReferenceException inside Execute's try
            /// block and is handed to JAM.SetCallbackException.
            /// </summary>
            internal _SetListAddCallbackAdapter(NXOpen.BlockStyler.SetList.AddCallback cb)
            {
                m_cb = cb;
            }

            /// <summary>
            /// Runs on each native Add event: it resolves the list pointer to its managed wrapper,
            /// calls the user's delegate and returns that delegate's int to the native caller.
            /// </summary>
            internal int Execute(IntPtr list)
             {
                 // Cleared on every entry, before the user delegate runs, so any exception
                 // recorded by the catch below belongs to this invocation.
                 JAM.ClearCallbackException();
                 // Starts at 0 and is assigned only after m_cb returns. If the lookup, the cast or
                 // the delegate throws, the catch returns this initial 0.
                 int result = 0;
                 try
                 {
                     // JAM.Lookup turns the native pointer into a value that NXObjectManager.Get
                     // resolves to the managed object. The explicit cast throws
                     // InvalidCastException if that object is not a SetList, and the catch below
                     // handles that like any handler failure.
                     result = m_cb((NXOpen.BlockStyler.SetList)NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(list)));

                   // The delegate's return value goes back to native code unchanged. This wrapper
                   // gives no meaning to any particular number.
                   return result;
                }
                catch (Exception ex)
                {
                    // The exception is recorded through JAM instead of being rethrown, so it never
                    // unwinds through the native frames that invoked this callback.
                    JAM.SetCallbackException(ex);
                     // Example: a handler that throws before returning leaves result at 0, so
                     // native code sees 0 while the exception stays recorded in JAM.
                     return result;
                }
            }

            /// <summary>
            /// The caller's delegate. It is assigned once in the constructor and never replaced.
            /// </summary>
            NXOpen.BlockStyler.SetList.AddCallback m_cb;
        }

        /// <summary>
        /// Specifies the function which will be executed when the user presses the <b> Add New Set</b> command button for an element in this list.  The implementer of this function is expected to use the block styler ID's of the member widgets contained in the list.  The class then implements all setting and getting of the properties of the seed block of the list.
        /// <para>While this function is executing, the intelligence of this class will update all of the lists in the dialog to reflect the new blocks that are added.  A basic description of what the new blocks will look like is also contained in the seed block.</para>
        /// <para>If you are unfamiliar with the manner in which these callbacks are registered, refer to <a href="BlockStyler.chm::/nxopen_c_plus_plus_cross_language.html">NXOpen Cross Language</a>.</para>
        /// </summary>
        public void SetAddHandler(NXOpen.BlockStyler.SetList.AddCallback cb)
        {
            // These two JAM calls open every public entry point in this class, always in this
            // order and before any native call is made.
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The native side receives a function pointer for cbr. cbr references the adapter and
            // the adapter references cb, so keeping cbr reachable keeps the whole chain reachable.
            _AddCallback cbr = new _AddCallback(new _SetListAddCallbackAdapter(cb).Execute);
            // Rooting cbr stops the garbage collector from collecting the delegate while native
            // code still holds its function pointer; without it, an Add event after a collection
            // could call through a dead pointer. The handle is held only in this local and not
            // freed in this class, so the delegate stays rooted after the method returns.
            GCHandle gch = GCHandle.Alloc(cbr);

            // Registration happens after rooting, so the delegate is already protected when native
            // code first receives its pointer.
            int result = JA_UICOMP_LIST_SetAddHandler(JAM.Lookup(this.Tag), cbr);
            // A zero status means success. Any other value is turned into an exception by
            // NXException.Create and thrown; every method and accessor below applies the same
            // rule.
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
    ///<summary> Delegate for the method <see cref="NXOpen.BlockStyler.SetList.DeleteCallback" /></summary>
        internal delegate int _DeleteCallback(IntPtr list
            , IntPtr blockToDelete);
        /// <summary>
        /// Delegate to be passed to <see cref="NXOpen.BlockStyler.SetList.SetDeleteHandler" /> to specify the method that will be executed when the <see cref="NXOpen.BlockStyler.SetList" /> Delete call-back is fired.
        /// </summary>
        public delegate int DeleteCallback(SetList list, UIBlock blockToDelete);
        /// <summary>
        /// Same bridging as the Add adapter, except that the native Delete event carries two
        /// pointers: the list itself and the item block being removed.
        /// </summary>
        internal class _SetListDeleteCallbackAdapter 
        {
            internal _SetListDeleteCallbackAdapter(NXOpen.BlockStyler.SetList.DeleteCallback cb)
            {
                m_cb = cb;
            }

            /// <summary>
            /// Both pointers are resolved before the user delegate is called. The second is cast to
            /// UIBlock, so a pointer that resolves to another type fails the cast and is caught
            /// like any handler exception.
            /// </summary>
            internal int Execute(IntPtr list,
                      IntPtr blockToDelete)
             {
                 // Same clear-then-invoke order as the Add adapter, so a recorded exception always
                 // comes from this delete event.
                 JAM.ClearCallbackException();
                 // If either lookup or the delegate throws, this 0 is what native code receives.
                 int result = 0;
                 try
                 {
                     // Arguments are evaluated left to right, so the list is resolved before
                     // blockToDelete. A failure in either ends the call before m_cb runs.
                     result = m_cb((NXOpen.BlockStyler.SetList)NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(list)),
                           (NXOpen.BlockStyler.UIBlock)NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(blockToDelete)));

                   return result;
                }
                catch (Exception ex)
                {
                    // Recorded rather than rethrown, keeping the exception out of the native
                    // caller's frames.
                    JAM.SetCallbackException(ex);
                     return result;
                }
            }

            /// <summary>
            /// Holds the delete delegate supplied at construction.
            /// </summary>
            NXOpen.BlockStyler.SetList.DeleteCallback m_cb;
        }

        /// <summary>
        /// Specifies the function which will be executed when the user presses the <b> Remove</b> command button for an element in this list.  The implementer of this function is expected to take no further action than releasing the memory used by the block which this list contains.  The class destroys all the widget intelligence within the block.
        /// <para>If you are unfamiliar with the manner in which these callbacks are registered, refer to <a href="BlockStyler.chm::/nxopen_c_plus_plus_cross_language.html">NXOpen Cross Language</a>.</para>
        /// </summary>
        public void SetDeleteHandler(NXOpen.BlockStyler.SetList.DeleteCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Each registration builds a fresh adapter. Earlier adapters, and the delegates rooted
            // for them, are left as they are.
            _DeleteCallback cbr = new _DeleteCallback(new _SetListDeleteCallbackAdapter(cb).Execute);
            // Rooted for the same reason as in SetAddHandler: native code keeps the function
            // pointer after this method returns, so the delegate behind it must not be collected.
            GCHandle gch = GCHandle.Alloc(cbr);

            // The marshalled function pointer for cbr is what native code stores and later calls
            // on each removal.
            int result = JA_UICOMP_LIST_SetDeleteHandler(JAM.Lookup(this.Tag), cbr);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
    ///<summary> Delegate for the method <see cref="NXOpen.BlockStyler.SetList.ReorderCallback" /></summary>
        internal delegate int _ReorderCallback(IntPtr list
            , IntPtr reorderedBlock
            , int oldPosition
            , int newPosition);
        /// <summary>
        /// Delegate to be passed to <see cref="NXOpen.BlockStyler.SetList.SetReorderObserver" /> to specify the method that will be executed when the <see cref="NXOpen.BlockStyler.SetList" /> Observer call-back is fired.
        /// </summary>
        public delegate int ReorderCallback(SetList list, UIBlock reorderedBlock, int oldPosition, int newPosition);
        /// <summary>
        /// For reorder events, the native layer passes two extra ints, the item's position before
        /// and after the move, alongside the list and moved-block pointers.
        /// </summary>
        internal class _SetListReorderCallbackAdapter 
        {
            internal _SetListReorderCallbackAdapter(NXOpen.BlockStyler.SetList.ReorderCallback cb)
            {
                m_cb = cb;
            }

            /// <summary>
            /// oldPosition and newPosition are plain ints, copied to the user delegate without
            /// conversion or range checks. The delegate sees exactly the values native code
            /// supplied, including equal or out-of-range ones.
            /// </summary>
            internal int Execute(IntPtr list,
                      IntPtr reorderedBlock,
                       int oldPosition,
                       int newPosition)
             {
                 // Cleared before each reorder notification, as in the other adapters.
                 JAM.ClearCallbackException();
                 // Remains 0 if the handler throws, which is then the value returned to native
                 // code.
                 int result = 0;
                 try
                 {
                     // Only the two pointers are mapped to managed objects; the positions are
                     // forwarded as they are.
                     result = m_cb((NXOpen.BlockStyler.SetList)NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(list)),
                           (NXOpen.BlockStyler.UIBlock)NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(reorderedBlock)),
                             oldPosition,
                             newPosition);

                   return result;
                }
                catch (Exception ex)
                {
                    // Any failure, including a failed cast of reorderedBlock, ends up here and is
                    // stored through JAM.
                    JAM.SetCallbackException(ex);
                     return result;
                }
            }

            /// <summary>
            /// The reorder delegate; set once and read on every event.
            /// </summary>
            NXOpen.BlockStyler.SetList.ReorderCallback m_cb;
        }

        /// <summary>
        /// Specifies the function which will be executed when the user presses the <b> Up</b> or <b> Down</b> command button for an element in this list.  The implementer of this function is expected to take no further action than the setting and getting of whatever other logical properties the list contains.  The class then reorders the widget members and the size of the list, accounting for resizing the included panels and scroll bars.
        /// <para>If you are unfamiliar with the manner in which these callbacks are registered, refer to <a href="BlockStyler.chm::/nxopen_c_plus_plus_cross_language.html">NXOpen Cross Language</a>.</para>
        /// </summary>
        public void SetReorderObserver(NXOpen.BlockStyler.SetList.ReorderCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The adapter's Execute has the four-argument native shape that _ReorderCallback
            // describes.
            _ReorderCallback cbr = new _ReorderCallback(new _SetListReorderCallbackAdapter(cb).Execute);
            // Without this root, reorder events after a garbage collection could reach a collected
            // delegate, because the native side holds only a raw function pointer.
            GCHandle gch = GCHandle.Alloc(cbr);

            // Uses the same native list handle as every other call in this class.
            int result = JA_UICOMP_LIST_SetReorderObserver(JAM.Lookup(this.Tag), cbr);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
        /// <summary>
        /// Adds a new block to the list, inserted at the end after the last one.  Functions similarly to using the command button contained in the list's item block.
        /// </summary>
      public UIBlock AddNewSet(bool copyPropertiesAndSelect)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // Filled by the native call with a pointer to the newly created item block. It is read
            // only after a zero status.
            IntPtr uicomp;
            // copyPropertiesAndSelect is passed as a plain bool. What is copied and what gets
            // selected is decided on the native side.
            int result = JA_UICOMP_LIST_AddNewSet(JAM.Lookup(this.Tag), copyPropertiesAndSelect, out uicomp);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            
            // The new item pointer is mapped back to its managed wrapper and cast to UIBlock. A
            // pointer that resolves to another type makes the cast throw InvalidCastException.
            return (UIBlock) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(uicomp));
        }

        /// <summary>
        /// Deletes the block from the list, and cleans up all of the widgets defined in that block.  Functions similarly to using the command button contained in the list's item block.
        /// </summary>
      public void Delete(UIBlock uicomp)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // A null uicomp is not rejected here. It is sent as IntPtr.Zero, and any refusal comes
            // back as a nonzero status that is thrown as NXException.
            int result = JA_UICOMP_LIST_Delete(JAM.Lookup(this.Tag), (uicomp == null) ? IntPtr.Zero : JAM.Lookup(uicomp.Tag));
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// Swaps two block in the list, and reorders all of the widgets corresponding to the blocks.  Functions similarly to using the Up and Down command buttons contained in the list's item block.
        /// </summary>
      public void Swap(UIBlock uicomp1, UIBlock uicomp2)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // Each argument is converted independently, so either or both become IntPtr.Zero when
            // null, and passing the same block twice sends the same handle twice. How those cases
            // are treated is left to the native layer.
            int result = JA_UICOMP_LIST_Swap(JAM.Lookup(this.Tag), (uicomp1 == null) ? IntPtr.Zero : JAM.Lookup(uicomp1.Tag), (uicomp2 == null) ? IntPtr.Zero : JAM.Lookup(uicomp2.Tag));
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        ///<summary>
        ///<para>
        /// Specifies if the new block is inserted before or after given location
        /// when using <see cref="NXOpen.BlockStyler.SetList.InsertNewSet" /> 
        ///</para>
        ///</summary>
        public enum InsertionLocation
        {
            /// <summary> 
            /// insert new block before given location
            ///</summary>
            Before,

            /// <summary> 
            /// insert new block after given location
            ///</summary>
            After
        }
        /// <summary>
        /// Inserts a new block to the list, before or after the given location.  Functions similarly to using the command button contained in the list's item block.
        /// </summary>
      public UIBlock InsertNewSet(UIBlock location, NXOpen.BlockStyler.SetList.InsertionLocation insertBeforeOrAfter, bool copyPropertiesAndSelect)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // Receives the inserted item's pointer; it is only meaningful when the status below is
            // zero.
            IntPtr uicomp;
            // A null location is sent as IntPtr.Zero. The enum crosses as its int value, 0 for
            // Before and 1 for After, since it declares no explicit values; changing its member
            // order would change what native code receives.
            int result = JA_UICOMP_LIST_InsertNewSet(JAM.Lookup(this.Tag), (location == null) ? IntPtr.Zero : JAM.Lookup(location.Tag), insertBeforeOrAfter, copyPropertiesAndSelect, out uicomp);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            
            // Mapped back exactly as in AddNewSet, so both methods return the managed wrapper of
            // the created block.
            return (UIBlock) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(uicomp));
        }

        /// <summary>
        /// Changes the first string in each of the members of the table, corresponding to the block <i>item</i> which the table contains.  If the item to be edited is another SetList, the new subset of lists is cleared out and the new subsets are of this property are redisplayed.
        /// </summary>
      public void SetItemText(UIBlock item, string[] strings)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // Converts each managed string into native text. The resulting pointer array must be
            // released with JAM.FreeTextArray, which follows the call.
            IntPtr[] stringsNative = JAM.ToTextArray(strings);
            // strings must be non-null, because its Length supplies the count: a three-element
            // array sends 3 together with three text pointers. A null item is sent as IntPtr.Zero.
            int result = JA_UICOMP_LIST_SetItemText(JAM.Lookup(this.Tag), (item == null) ? IntPtr.Zero : JAM.Lookup(item.Tag), strings.Length, stringsNative);
             // The temporary text is released before the status is checked, so it is freed whether
             // the native call succeeds or fails.
             JAM.FreeTextArray(stringsNative);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// Retreives an array of Strings that for the block <i>item</i> is being used to describe the set in this table.  Typically the return value for the string widget in the table corresponding to the values for each set.
        /// </summary>
      public string[] GetItemText(UIBlock item)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // Receives how many strings native code returns for this item.
            int stringCount;

            IntPtr stringsNative = IntPtr.Zero;
        
            // item is converted the same way as in SetItemText, so a null item reaches native code
            // as IntPtr.Zero.
            int result = JA_UICOMP_LIST_GetItemText(JAM.Lookup(this.Tag), (item == null) ? IntPtr.Zero : JAM.Lookup(item.Tag), out stringCount, out stringsNative);
            if (result != 0)
            {
                throw NXException.Create(result);
            }

            // The count and the buffer pointer are handed together to JAM.ToStringArrayFromText,
            // which builds the returned managed array from them.
            return JAM.ToStringArrayFromText(stringCount, stringsNative);
        }

        /// <summary>
        /// Returns the block which has been recently updated.
        /// </summary>
      public UIBlock FindUpdated()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // Receives the pointer of whichever item the native list reports as updated.
            IntPtr item;
            // Takes no input besides the list handle; the choice of item is made entirely on the
            // native side.
            int result = JA_UICOMP_LIST_FindUpdated(JAM.Lookup(this.Tag), out item);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            
            // Mapped to its managed wrapper and cast to UIBlock, as in AddNewSet.
            return (UIBlock) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(item));
        }

        /// <summary>
        /// Returns an array of blocks which have been selected using a control key and a left mouse button-click in the items of the list to be selected.  Right-clicks are not taken into account when calling this function.
        /// </summary>
      public UIBlock[] GetSelected()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // Allocated only after the native call succeeds, sized from the count it reports.
            UIBlock[] objects;
            int nItems;

            IntPtr items = IntPtr.Zero;
        
            // Native code writes both the count and a buffer that holds that many consecutive item
            // pointers.
            int result = JA_UICOMP_LIST_GetSelected(JAM.Lookup(this.Tag), out nItems, out items);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            unsafe
            {
                IntPtr tmp;
                // A count of 0 yields an empty array, and the loop body never runs.
                objects = new UIBlock[nItems];
                for (int ii = 0; ii < nItems; ii++)
                {
                    // Element ii sits ii*IntPtr.Size bytes into the buffer. In a 64-bit process
                    // the third element (ii = 2) is read at offset 16, and in a 32-bit process at
                    // offset 8. Marshal.ReadIntPtr reads one pointer-sized value at that address.
                    tmp = Marshal.ReadIntPtr(items + ii*IntPtr.Size);
                    // Each pointer is mapped to its managed wrapper in buffer order, so the array
                    // keeps the order native code reported.
                    objects[ii] = (UIBlock) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tmp));
        
                }
            }
            
            // The native buffer is released with JAM.SMFree only after every pointer has been read
            // from it. Moving this line above the loop would read released memory.
            JAM.SMFree(items);

            return objects;
        }

        /// <summary>
        /// Will select the items in the list contained in the array of blocks <i>items</i>.  You can only really use this to select one item, but it will select multiple in the list if you specify more.
        /// </summary>
      public void SetSelected(UIBlock[] items)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // items must be non-null, because its Length becomes the count sent to native code. An
            // empty array sends 0.
            int itemCount = items.Length;
            // Produces one native pointer per element, in the same order as items.
            IntPtr[] itemsNative = JAM.ToPointerArray(items);
            // The count and the pointer array are passed side by side, so they always describe the
            // same number of entries.
            int result = JA_UICOMP_LIST_SetSelected(JAM.Lookup(this.Tag), itemCount, itemsNative);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// Retreives an array of all the blocks contained in this table, correspondint to all the items in the list.
        /// </summary>
      public UIBlock[] GetItems()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            UIBlock[] objects;
            int nItems;

            IntPtr items = IntPtr.Zero;
        
            // Returns every item block rather than only the selected ones, using the same
            // count-plus-buffer layout as GetSelected.
            int result = JA_UICOMP_LIST_GetItems(JAM.Lookup(this.Tag), out nItems, out items);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            unsafe
            {
                IntPtr tmp;
                // Sized from nItems; an empty list gives an empty array.
                objects = new UIBlock[nItems];
                for (int ii = 0; ii < nItems; ii++)
                {
                    // Reads the ii-th pointer-sized slot, at offset ii*IntPtr.Size, from the
                    // native buffer.
                    tmp = Marshal.ReadIntPtr(items + ii*IntPtr.Size);
                    // Resolved and cast in buffer order, so objects[0] is the first item native
                    // code listed.
                    objects[ii] = (UIBlock) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tmp));
        
                }
            }
            
            // Released only after the loop has copied every pointer out of the buffer.
            JAM.SMFree(items);

            return objects;
        }

        /// <summary>
        /// Retreives an array of Strings that describe the titles of each of the columns in the table.
        /// </summary>
      public string[] GetColumnLabels()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int labelCount;

            IntPtr labelsNative = IntPtr.Zero;
        
            // Native code reports the number of labels and a buffer of their text.
            int result = JA_UICOMP_LIST_get_column_labels(JAM.Lookup(this.Tag), out labelCount, out labelsNative);
            if (result != 0)
            {
                throw NXException.Create(result);
            }

            // Built from the count and buffer together, so the array length matches what native
            // code reported.
            return JAM.ToStringArrayFromText(labelCount, labelsNative);
        }

        /// <summary>
        /// Sets the titles of each of the columns in the table.  Each of the individual blocks will have their string attributes appear in these columns.
        /// </summary>
      public void SetColumnLabels(string[] labels)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // Temporary native text for each label; it is released right after the call.
            IntPtr[] labelsNative = JAM.ToTextArray(labels);
            // labels must be non-null, since its Length is the count. The number of labels is not
            // compared with NumberOfColumns here.
            int result = JA_UICOMP_LIST_set_column_labels(JAM.Lookup(this.Tag), labels.Length, labelsNative);
             // Freed before the status check, so a failed native call does not skip the release.
             JAM.FreeTextArray(labelsNative);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// Returns an array of Integers that describes the widths of each of the columns of the list in pixels.
        /// </summary>
      public int[] GetColumnWidths()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int numColumns;

            IntPtr width = IntPtr.Zero;
        
            // Native code writes the column count and a buffer holding that many ints.
            int result = JA_UICOMP_LIST_get_column_widths(JAM.Lookup(this.Tag), out numColumns, out width);
            if (result != 0)
            {
                throw NXException.Create(result);
            }

            // JAM.ToIntArray builds the managed int[] from the count and the buffer together.
            return JAM.ToIntArray(numColumns, width);
        }

        /// <summary>
        /// Sets the width of each of the columns of the list in pixels.  These widths can override the width setting that you may have placed on the individual blocks in the list.
        /// </summary>
      public void SetColumnWidths(int[] width)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // The managed int[] is passed directly. Because it is blittable, the marshaller pins
            // it for the call, and native code reads width.Length ints: {120, 80} sends a count of
            // 2. The length is not checked against NumberOfColumns here.
            int result = JA_UICOMP_LIST_set_column_widths(JAM.Lookup(this.Tag), width.Length, width);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// Retreives an array of Strings that are the 'blockID' values for each of the member blocks of the seed Panel of the members of the list.  If the member is a list, SetList will return the 'blockID' of the SetList member only.
        /// </summary>
      public string[] GetLayoutMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int numLayout;

            IntPtr memberStrings = IntPtr.Zero;
        
            // Native code returns how many member IDs the layout has, plus their text.
            int result = JA_UICOMP_LIST_get_layout_members(JAM.Lookup(this.Tag), out numLayout, out memberStrings);
            if (result != 0)
            {
                throw NXException.Create(result);
            }

            // Turned into a managed string array of numLayout entries.
            return JAM.ToStringArrayFromText(numLayout, memberStrings);
        }

        /// <summary>
        /// <para>The label of the 'Add New Set' button which is exactly created on initialization.</para>
        /// <para>This label must also be specified in the NX Resource file.  In Block Styler, this will be the Label field of the Add New Set Command property.  As above in the Block properties discussion, this cannot be set in the user dialog, and the UI only behaves as a value space for loading it into the NX Resource file. </para>
        /// </summary>
      public string AddNewSetLabel
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                // Receives a pointer to native text for the label.
                IntPtr label;
                int result = JA_UICOMP_LIST_get_add_new_set_label(JAM.Lookup(this.Tag), out label);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                // Converted to a managed string by JAM.ToStringFromText before being returned.
                return JAM.ToStringFromText(label);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                // The new label is converted into temporary native text for the call.
                IntPtr valueNative = JAM.ToText(value);
                int result = JA_UICOMP_LIST_set_add_new_set_label(JAM.Lookup(this.Tag), valueNative);
                 // The temporary text is released before the status check, so it is freed on both
                 // success and failure.
                 JAM.TextFree(valueNative);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>You can specify a default width here for the columns in a list.  If the user has not set a different width for one of its specific columns, the widget will be one of type <see cref="NXOpen.BlockStyler.UIStringComponent" />, and its width will be this value, in pixels.</para>
        /// <para>The default value is -1, which means that the widget entering into a list will be a <see cref="NXOpen.BlockStyler.UIStringComponent" /> with no width set (60 pixels), and it will expand to fit the column of the list.</para>
        /// </summary>
      public int DefaultColumnWidth
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                int defaultWidth;
                // The width is returned as native code reports it; the documented -1 default
                // reaches the caller unchanged.
                int result = JA_UICOMP_LIST_get_default_column_width(JAM.Lookup(this.Tag), out defaultWidth);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return defaultWidth;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                // Passed unchanged. The managed side has no range check, so -1, zero or negative
                // widths reach native code as given.
                int tmpValue_0 = value;
                // Any rejection of the value comes back only as a nonzero status.
                int result = JA_UICOMP_LIST_set_default_column_width(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>You can set whether the Add New Set command element in all of the items in the list should be insensitive.  You can still press this button with the API, but not interactively in the dialog.</para>
        /// </summary>
      public bool IsAddButtonSensitive
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                // Filled through the import's one-byte marshalling of the native flag.
                bool addButton;
                // Reports the flag's current state as native code holds it, independent of
                // ShowAddNewSet.
                int result = JA_UICOMP_LIST_get_is_add_button_sensitive(JAM.Lookup(this.Tag), out addButton);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return addButton;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool tmpValue_0 = value;
                // Changes only this flag; it does not show or hide the Add button.
                int result = JA_UICOMP_LIST_set_is_add_button_sensitive(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>The layout of the block must be specified here if you are using these settings in an <see cref="NXOpen.BlockStyler.UIBlock.IInitialUpdateHandler" />.</para>
        /// <para>This setting is also equivalent to the 'Layout' command in the Block Styler version of this UI.</para>
        /// </summary>
      public string LayoutAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                // Receives the layout as native text.
                IntPtr enumString;
                int result = JA_UICOMP_LIST_get_layout_as_string(JAM.Lookup(this.Tag), out enumString);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                // Returned as a managed string with no parsing on this side.
                return JAM.ToStringFromText(enumString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                // The layout string is converted to native text as given; any validation of its
                // content happens natively.
                IntPtr valueNative = JAM.ToText(value);
                int result = JA_UICOMP_LIST_set_layout_as_string(JAM.Lookup(this.Tag), valueNative);
                 // Released before the status check, as in the other string setters.
                 JAM.TextFree(valueNative);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>This property corresponds to the 'List Expanded' property in Block Styler.  If you set this to TRUE, the labels on individual command buttons will be on the button at all times.  If not, they will only appear on mouse hover with the cursor.</para>
        /// <para>The default is TRUE.</para>
        /// </summary>
      public bool ListExpanded
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool expanded;
                // The native flag is read into expanded, a single byte interpreted as true when
                // nonzero.
                int result = JA_UICOMP_LIST_get_list_expanded(JAM.Lookup(this.Tag), out expanded);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return expanded;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool tmpValue_0 = value;
                // The new value is sent as a plain bool; nothing here updates other properties in
                // response.
                int result = JA_UICOMP_LIST_set_list_expanded(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets whether the group of the list is hidden.</para>
        /// </summary>
      public bool ListHideGroup
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool listHideGroup;
                // Reads the hide-group flag for this list's native block.
                int result = JA_UICOMP_LIST_get_list_hide_group(JAM.Lookup(this.Tag), out listHideGroup);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return listHideGroup;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool tmpValue_0 = value;
                // Sent directly; this wrapper keeps no copy of the value.
                int result = JA_UICOMP_LIST_set_list_hide_group(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>Specifies how big the list can grow.  If this and the minimum height are different values, a scroll bar will be automatically created when needed.  When they are the same value, the height is fixed, and there will never be a scroll bar.  If the height goes beyond the space available in the dialog, the parent panel will cause the dialog to autoresize and grow larger to accomodate the list.</para>
        /// </summary>
      public int MaximumHeight
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                int maxHeight;
                // Returns the stored maximum height as native code reports it.
                int result = JA_UICOMP_LIST_get_maximum_height(JAM.Lookup(this.Tag), out maxHeight);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return maxHeight;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                int tmpValue_0 = value;
                // The managed side does not compare this value with MinimumHeight, so the two
                // setters can be called in either order.
                int result = JA_UICOMP_LIST_set_maximum_height(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>Specifies the height of the list.  When this and the maximum height are different values, a scroll bar will be automatically created when needed.  When they are the same value, the height is fixed, and there will never be a scroll bar.</para>
        /// </summary>
      public int MinimumHeight
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                int minHeight;
                // Reads the minimum height as native code reports it.
                int result = JA_UICOMP_LIST_get_minimum_height(JAM.Lookup(this.Tag), out minHeight);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return minHeight;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                int tmpValue_0 = value;
                // Sent without checking it against MaximumHeight. Setting both to the same number
                // is what the property text describes as a fixed height.
                int result = JA_UICOMP_LIST_set_minimum_height(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the list control's edit mode.</para>
        /// <para>If true, enables multiple-item selection, edit mode, when the list is used as a component of a group region control.  <see cref="NXOpen.BlockStyler.GroupRegion.EditMode" /> must be set to <i> JA_GROUP_REGION_UI_MODE_EDIT</i>, and the list's <i>multipleEdit</i> attribute must be set to true.  In edit mode the user has the ability to select more than one item in the list, in select mode the user may only select one item at a time.</para>
        /// <para>The default value, if not set, is true.</para>
        /// </summary>
      public bool MultipleEdit
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool multipleEdit;
                // Reads the edit-mode flag through the one-byte marshalling declared on the
                // import.
                int result = JA_UICOMP_LIST_get_multiple_edit(JAM.Lookup(this.Tag), out multipleEdit);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return multipleEdit;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool tmpValue_0 = value;
                // The flag is sent alone; the GroupRegion edit-mode condition mentioned above is
                // not checked here.
                int result = JA_UICOMP_LIST_set_multiple_edit(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the number of columns of the list as a string.</para>
        /// </summary>
      public string NumberColumnString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                IntPtr columnString;
                // Receives the column count in its text form.
                int result = JA_UICOMP_LIST_get_number_column_string(JAM.Lookup(this.Tag), out columnString);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                // Returned as text; nothing on the managed side parses it into a number.
                return JAM.ToStringFromText(columnString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                // Converted to native text and sent. NumberOfColumns is a separate native setting
                // and is not updated by this code.
                IntPtr valueNative = JAM.ToText(value);
                int result = JA_UICOMP_LIST_set_number_column_string(JAM.Lookup(this.Tag), valueNative);
                 // Freed before the status check so the text does not outlive a failed call.
                 JAM.TextFree(valueNative);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>You can set the number of columns in all of the items in the list if you add this to the logical block for the dialog.  There is typically a one to one correspondence between the number of columns and the number of widgets inside the layout of the list items, although if you only have one widget for display in the list, SetList will scale it to the number of columns automatically.</para>
        /// <para>You can set the width of each of the columns of the list with a member function <see cref="NXOpen.BlockStyler.SetList.SetColumnWidths" />.  You can also set the widths interactively, if you are not using a seed DLX file, by clicking on the columns.  Each of the member widgets in the columns can still be resized individually with the Block properties that you set in the Block Styler version of this dialog.  They will always be overridden by the value you set in this property and the column widths with SetList, or in the case that the columns are size-for-size dragged by the user.  For this reason, we sugget you that you only use the width property of the Block when you are using one column.</para>
        /// <para>The default value for this is 1.</para>
        /// </summary>
      public int NumberOfColumns
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                int numColumns;
                // Reads the integer column count, separately from NumberColumnString.
                int result = JA_UICOMP_LIST_get_number_of_columns(JAM.Lookup(this.Tag), out numColumns);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return numColumns;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                int tmpValue_0 = value;
                // Sent unchanged. A zero or negative count is not rejected on this side.
                int result = JA_UICOMP_LIST_set_number_of_columns(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>A value of FALSE tells the list not to resize as the limit on the overall height of the minimum height for the list imposed by other elements in the dialog shrink it (because it did not manually specify its minimum size).  If you set this to true the list will seem to expand and compress with the resizing of the dialog as a whole, usually to accomodate other parts of the dialog that would get cut off.</para>
        /// <para>The default is FALSE.</para>
        /// </summary>
      public bool ResizeHeightWithDialog
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool resize;
                // Reads whether the list's height follows dialog resizing.
                int result = JA_UICOMP_LIST_get_resize_height_with_dialog(JAM.Lookup(this.Tag), out resize);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return resize;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool tmpValue_0 = value;
                // Only the flag is sent; no heights are recomputed in managed code.
                int result = JA_UICOMP_LIST_set_resize_height_with_dialog(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>You must specify a DLX file which will form the layout of all the elements in this list.  The DLX file, and the structure it contains (a Panel with a command button that inserts a new list element, a String that displays what might be the data associated with the list element as its value, and another command button used to remove the particular element) must be specified before you create this block (<see cref="NXOpen.BlockStyler.UIBlock.IInitialUpdateHandler" />). </para>
        /// <para>This DLX file you specify will be a Panel, most likely about 400 pixels wide by about 30 high.  If you specify a smaller Panel (for instance, using it as the list for a small dialog) the individual members of the Panel will be scaled to it.  The widgets in this panel must be denoted by a tag property within the individual Block that is one of the four flags shown below:</para>
        /// <para>This property must a Panel.  The members of this Panel must be:</para>
        /// <para>1.  A command button that the user can press to have a new member of the list member immediately inserted after this particular one.  This widget should specify 'JA_CREATE_NEW_LIST_MEMBER' here</para>
        /// <para>2.  One or more widets for display inside the list.</para>
        /// <para>3.  A command button that lets the user remove the particular element.  Tag this with 'JA_REMOVE_LIST_MEMBER'</para>
        /// <para>An example of how you should set up the DLX may be found in one of the validation applications, titled 'SetListWithDLXFile.dlx'.</para>
        /// </summary>
      public string SeedDlxFile
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                IntPtr dlxName;
                // Receives the seed file name as native text.
                int result = JA_UICOMP_LIST_get_seed_dlx_file(JAM.Lookup(this.Tag), out dlxName);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                // Converted back to a managed string for the caller.
                return JAM.ToStringFromText(dlxName);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                // Converted with JAM.ToText. SetSeed below also takes a file name but converts it
                // with JAM.ToLocaleString, so the two paths hand native code text produced by
                // different JAM routines.
                IntPtr valueNative = JAM.ToText(value);
                int result = JA_UICOMP_LIST_set_seed_dlx_file(JAM.Lookup(this.Tag), valueNative);
                 // Released before the status check, as in the other string setters.
                 JAM.TextFree(valueNative);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>If you set this on the logical block for the dialog (<see cref="NXOpen.BlockStyler.UIBlock.IInitialUpdateHandler" />) you can hide the 'Add New Set Button' in all of the items in the list.  This is useful if members can only be changed or removed, and not controlled by the user.  The <see cref="NXOpen.BlockStyler.SetList.LayoutAsString" /> property, meanwhile, can control their appearance, so the two can be used together if you wish to show all the items in the table, but do not allow the user to add any more to the table.</para>
        /// <para>The default value is TRUE.</para>
        /// </summary>
      public bool ShowAddNewSet
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool show;
                // Reads whether the Add New Set button is shown.
                int result = JA_UICOMP_LIST_get_show_add_new_set(JAM.Lookup(this.Tag), out show);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return show;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool tmpValue_0 = value;
                // Controls visibility only; IsAddButtonSensitive is a separate flag.
                int result = JA_UICOMP_LIST_set_show_add_new_set(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>You can choose not to show the labels on each column with this property.  The labels are valuable in pairing with a column of members in the tables in the items, but you might choose to keep them from appearing because you don't want them to appear above the list items at all.  The other widget for the label that would appear if you showed it is in the special area in SetList, between the items in the list and the dialog area.</para>
        /// <para>The default value is TRUE</para>
        /// </summary>
      public bool ShowColumnHeadings
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool show;
                // Reads the column-headings flag.
                int result = JA_UICOMP_LIST_get_show_column_headings(JAM.Lookup(this.Tag), out show);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return show;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool tmpValue_0 = value;
                // Sent directly to native code, which applies it to the headings.
                int result = JA_UICOMP_LIST_set_show_column_headings(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>If you set this FALSE, no items in the lists will show the 'Remove' command button.  This is useful if the items in the list should only be edited, but not removed.</para>
        /// <para>The default value is TRUE.</para>
        /// </summary>
      public bool ShowRemove
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool show;
                // Reads whether the Remove button is shown.
                int result = JA_UICOMP_LIST_get_show_remove(JAM.Lookup(this.Tag), out show);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return show;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool tmpValue_0 = value;
                // Only the flag crosses into native code; whether existing items change is decided
                // there.
                int result = JA_UICOMP_LIST_set_show_remove(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

        /// <summary>
        /// <para>If you set this to FALSE, the Reorder button will not appear for all the elements in the list.  This is useful if you only want to pair widgets together and ensure that the order never changes.</para>
        /// <para>The default value is TRUE.</para>
        /// </summary>
      public bool ShowReorderControls
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool show;
                // Reads the reorder-controls flag.
                int result = JA_UICOMP_LIST_get_show_reorder_controls(JAM.Lookup(this.Tag), out show);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                
                return show;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool tmpValue_0 = value;
                // Sent unchanged; the reorder handler registered via SetReorderObserver is left as
                // it is.
                int result = JA_UICOMP_LIST_set_show_reorder_controls(JAM.Lookup(this.Tag), tmpValue_0);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }

            /// <summary>
            /// Each import binds a managed name to an exported symbol through EntryPoint, so the
            /// managed name can differ from the export by its leading X.
            /// SuppressUnmanagedCodeSecurity skips the runtime's per-call stack walk for
            /// unmanaged-code permission. Text parameters are IntPtr values already produced by
            /// JAM, so CharSet.Ansi does not re-encode them.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_SetSeed", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_SetSeed(System.IntPtr block, System.IntPtr dlxFile);


            /// <summary>
            /// The delegate parameter is marshalled as a native function pointer that stays valid
            /// only while the delegate itself is alive, which is why SetAddHandler roots it with a
            /// GCHandle.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_SetAddHandler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_SetAddHandler(System.IntPtr dialog, NXOpen.BlockStyler.SetList._AddCallback cb);


            /// <summary>
            /// Same function-pointer marshalling as the Add registration, with the two-pointer
            /// delete shape.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_SetDeleteHandler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_SetDeleteHandler(System.IntPtr dialog, NXOpen.BlockStyler.SetList._DeleteCallback cb);


            /// <summary>
            /// Receives the four-argument reorder delegate as a function pointer.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_SetReorderObserver", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_SetReorderObserver(System.IntPtr dialog, NXOpen.BlockStyler.SetList._ReorderCallback cb);


            /// <summary>
            /// out IntPtr receives the new block's native pointer, and bool is marshalled with the
            /// default bool rules.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_AddNewSet", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_AddNewSet(System.IntPtr block, bool copyPropertiesAndSelect, out IntPtr uicomp);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_Delete", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_Delete(System.IntPtr block, System.IntPtr uicomp);


            /// <summary>
            /// Both items are plain pointers; null items arrive as IntPtr.Zero from Swap.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_Swap", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_Swap(System.IntPtr block, System.IntPtr uicomp1, System.IntPtr uicomp2);


            /// <summary>
            /// The InsertionLocation parameter crosses as its underlying int.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_InsertNewSet", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_InsertNewSet(System.IntPtr block, System.IntPtr location, NXOpen.BlockStyler.SetList.InsertionLocation insertBeforeOrAfter, bool copyPropertiesAndSelect, out IntPtr uicomp);


            /// <summary>
            /// An IntPtr[] is blittable, so it is pinned for the call and native code sees a
            /// pointer to nStrings consecutive text pointers.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_SetItemText", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_SetItemText(System.IntPtr block, System.IntPtr item, int nStrings, System.IntPtr[] strings);


            /// <summary>
            /// Both outs are written by native code: the string count and the buffer holding the
            /// strings.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_GetItemText", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_GetItemText(System.IntPtr block, System.IntPtr item, out int nStrings, out IntPtr strings);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_FindUpdated", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_FindUpdated(System.IntPtr block, out IntPtr item);


            /// <summary>
            /// nItems and items describe one native buffer of item pointers, which GetSelected
            /// reads and then releases.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_GetSelected", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_GetSelected(System.IntPtr block, out int nItems, out IntPtr items);


            /// <summary>
            /// The pointer array is pinned for the call, as in SetItemText.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_SetSelected", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_SetSelected(System.IntPtr block, int nItems, System.IntPtr[] items);


            /// <summary>
            /// Same count-plus-buffer out pattern as GetSelected.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_GetItems", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_GetItems(System.IntPtr block, out int nItems, out IntPtr items);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_column_labels", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_column_labels(System.IntPtr block, out int numLabels, out IntPtr labels);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_column_labels", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_column_labels(System.IntPtr block, int numLabels, System.IntPtr[] labels);


            /// <summary>
            /// The width buffer comes back as a raw pointer, and JAM.ToIntArray turns it into an
            /// int[].
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_column_widths", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_column_widths(System.IntPtr block, out int numColumns, out IntPtr width);


            /// <summary>
            /// The int[] is pinned, so native code reads numColumns ints directly from managed
            /// memory.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_column_widths", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_column_widths(System.IntPtr block, int numColumns, int[] width);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_layout_members", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_layout_members(System.IntPtr block, out int numLayout, out IntPtr memberStrings);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_add_new_set_label", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_add_new_set_label(System.IntPtr block, out IntPtr label);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_add_new_set_label", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_add_new_set_label(System.IntPtr block, System.IntPtr label);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_default_column_width", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_default_column_width(System.IntPtr block, out int defaultWidth);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_default_column_width", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_default_column_width(System.IntPtr block, int defaultWidth);


            /// <summary>
            /// UnmanagedType.U1 makes the marshaller read the native out value as a single byte,
            /// treating any nonzero byte as true.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_is_add_button_sensitive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_is_add_button_sensitive(System.IntPtr block, [MarshalAs (UnmanagedType.U1)] out bool addButton);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_is_add_button_sensitive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_is_add_button_sensitive(System.IntPtr block, bool addButton);


            /// <summary>
            /// The layout text comes back as a raw pointer for JAM.ToStringFromText.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_layout_as_string", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_layout_as_string(System.IntPtr block, out IntPtr enumString);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_layout_as_string", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_layout_as_string(System.IntPtr block, System.IntPtr enumString);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_list_expanded", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_list_expanded(System.IntPtr block, [MarshalAs (UnmanagedType.U1)] out bool expanded);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_list_expanded", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_list_expanded(System.IntPtr block, bool expanded);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_list_hide_group", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_list_hide_group(System.IntPtr block, [MarshalAs (UnmanagedType.U1)] out bool listHideGroup);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_list_hide_group", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_list_hide_group(System.IntPtr block, bool listHideGroup);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_maximum_height", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_maximum_height(System.IntPtr block, out int maxHeight);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_maximum_height", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_maximum_height(System.IntPtr block, int maxHeight);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_minimum_height", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_minimum_height(System.IntPtr block, out int minHeight);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_minimum_height", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_minimum_height(System.IntPtr block, int minHeight);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_multiple_edit", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_multiple_edit(System.IntPtr block, [MarshalAs (UnmanagedType.U1)] out bool multipleEdit);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_multiple_edit", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_multiple_edit(System.IntPtr block, bool multipleEdit);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_number_column_string", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_number_column_string(System.IntPtr block, out IntPtr columnString);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_number_column_string", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_number_column_string(System.IntPtr block, System.IntPtr columnString);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_number_of_columns", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_number_of_columns(System.IntPtr block, out int numColumns);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_number_of_columns", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_number_of_columns(System.IntPtr block, int numColumns);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_resize_height_with_dialog", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_resize_height_with_dialog(System.IntPtr block, [MarshalAs (UnmanagedType.U1)] out bool resize);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_resize_height_with_dialog", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_resize_height_with_dialog(System.IntPtr block, bool resize);


            /// <summary>
            /// The seed name is returned as raw native text.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_seed_dlx_file", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_seed_dlx_file(System.IntPtr block, out IntPtr dlxName);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_seed_dlx_file", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_seed_dlx_file(System.IntPtr block, System.IntPtr dlxName);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_show_add_new_set", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_show_add_new_set(System.IntPtr block, [MarshalAs (UnmanagedType.U1)] out bool show);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_show_add_new_set", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_show_add_new_set(System.IntPtr block, bool show);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_show_column_headings", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_show_column_headings(System.IntPtr block, [MarshalAs (UnmanagedType.U1)] out bool show);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_show_column_headings", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_show_column_headings(System.IntPtr block, bool show);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_show_remove", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_show_remove(System.IntPtr block, [MarshalAs (UnmanagedType.U1)] out bool show);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_show_remove", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_show_remove(System.IntPtr block, bool show);


            /// <summary>
            /// Same one-byte bool marshalling as the other flag getters.
            /// </summary>
            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_get_show_reorder_controls", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_get_show_reorder_controls(System.IntPtr block, [MarshalAs (UnmanagedType.U1)] out bool show);


            [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_LIST_set_show_reorder_controls", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_UICOMP_LIST_set_show_reorder_controls(System.IntPtr block, bool show);

        /// <summary>
        /// Sets a DLX file to specify the child widgets of the the list items.  See  <see cref="NXOpen.BlockStyler.SetList.SeedDlxFile" /> for more details.
        /// </summary>
      public void SetSeed(string dlxFile)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            IntPtr dlxFileNative;
            // Converted with JAM.ToLocaleString rather than JAM.ToText, and released below with
            // the matching JAM.FreeLocaleString.
            dlxFileNative = JAM.ToLocaleString(dlxFile);
            // The converted file name goes to the XJA_UICOMP_LIST_SetSeed export for this list's
            // native block.
            int result = JA_UICOMP_LIST_SetSeed(JAM.Lookup(this.Tag), dlxFileNative);
             // Released before the status check, so the converted text is freed on both success
             // and failure.
             JAM.FreeLocaleString(dlxFileNative);
            if (result != 0)
            {
                // A nonzero status from the seed call is thrown as NXException, as in every other
                // member.
                throw NXException.Create(result);
            }
        }
    }
}
}
