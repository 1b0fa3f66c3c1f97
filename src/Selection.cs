/*
 * Wraps native selection functions for managed callers. Every public method follows one path: mark
 * the start of a call, set the license context, convert strings and arrays into native form, call
 * one imported entry point, free the native strings, throw an NXException on a nonzero status, and
 * map the returned tags back to managed objects. The interactive pick methods report what the user
 * did as a Response or DialogResponse. The list methods work on the list behind a SelectionHandle.
 * Custom callbacks go through adapter objects whose Execute methods match the native delegate
 * shapes and catch exceptions so none cross into native code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace NXOpen {
    /// <summary>
    /// Class interface to NX selection.
    /// </summary>
    public class Selection : NXOpen.Utilities.NXRemotableObject
    {
        /// <summary>
        /// The owning UI, set once by the constructor. Only the Tag property reads it, so a
        /// Selection reports its owner's tag and has none of its own.
        /// </summary>
        private UI m_owner;

        /// <summary>
        /// Deprecated in NX8.0.0.  Use Selection.SelectTaggedObjects instead
        /// </summary>
        [Obsolete("Deprecated in NX8.0.0.  Use Selection.SelectTaggedObjects instead")]
        public Selection.Response SelectObjects(string message, string title, Selection.SelectionScope scope, bool includeFeatures, bool keepHighlighted, out  NXObject[]  objectArray)
        {
            // Every wrapper in this class opens with these two calls, in this order, before any
            // argument is converted or any native entry point is reached. Keep that order when
            // adding a new wrapper.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The message and title become native locale strings here. They are released right
            // after the native call returns and before the status is checked, so they are freed on
            // the failure path as well as the success path.
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            int objectArray_arrayCount_out;
            IntPtr objectArray_out = IntPtr.Zero;
            // This overload sends includeFeatures and keepHighlighted as plain flags. It gets back
            // three things: the user's response, a count, and a pointer to the native array of
            // picked tags.
            int __result__ = JA_UI_SELECT_select_objects(message_in, title_in, scope, includeFeatures, keepHighlighted, out response_out, out objectArray_arrayCount_out, out objectArray_out);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            // Any nonzero status means the native call failed. NXException.Create turns that code
            // into an exception, so the out array is never built from a failed call. Because an
            // exception leaves the method, the C# rule that out parameters must be assigned does
            // not apply on that path.
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // ToObjectArray reads objectArray_arrayCount_out tags starting at objectArray_out and
            // builds a managed wrapper for each. The cast to NXObject[] relies on the array being
            // created with the element type passed as its first argument.
            objectArray = (NXObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(NXObject), objectArray_arrayCount_out, objectArray_out);
            return response_out;
        }

        /// <summary>
        /// Select multiple objects with supplied configurations.
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'SelectTaggedObjects' to select multiple tagged objects with supplied configurations.
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt forthe selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="title">
        /// In: Prompt for the selection, shown in the Message.
        /// </param>
        /// <param name="scope">
        /// In: A value that specifies which objects are eligible to be selected.
        /// </param>
        /// <param name="includeFeatures">
        /// In: If true, objects related to a selected feature are also returned.
        /// </param>
        /// <param name="keepHighlighted">
        /// In: If true, keep the selected objects highlighted.
        /// </param>
        /// <param name="objectArray">
        /// Out: Resultant objects.  Caller owns both the array and the objects it contains,
        /// and must free all objects using NXObject::Free.
        /// </param>
        /// <returns>
        /// Action taken by user
        /// </returns>
        public Selection.Response SelectTaggedObjects(string message, string title, Selection.SelectionScope scope, bool includeFeatures, bool keepHighlighted, out  TaggedObject[]  objectArray)
        {
            // Same call sequence as the NXObject overload above. The only difference is that
            // results are typed as TaggedObject, so picked objects that are tagged but are not
            // NXObject instances can come back without a failing cast.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            int objectArray_arrayCount_out;
            IntPtr objectArray_out = IntPtr.Zero;
            // The C# overload of JA_UI_SELECT_select_tagged_objects is chosen by the compiler from
            // this argument list. Each overload's DllImport names a different exported symbol, so
            // the argument shape decides which native function runs.
            int __result__ = JA_UI_SELECT_select_tagged_objects(message_in, title_in, scope, includeFeatures, keepHighlighted, out response_out, out objectArray_arrayCount_out, out objectArray_out);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // The response is not inspected before the conversion. A cancelled or backed-out pick
            // still goes through ToObjectArray with whatever count and pointer the native side
            // returned.
            objectArray = (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), objectArray_arrayCount_out, objectArray_out);
            return response_out;
        }
    
        /// <summary>
        /// Deprecated in NX8.0.0.  Use Selection.SelectTaggedObject instead
        /// </summary>
        [Obsolete("Deprecated in NX8.0.0.  Use Selection.SelectTaggedObject instead")]
        public Selection.Response SelectObject(string message, string title, Selection.SelectionScope scope, bool includeFeatures, bool keepHighlighted, out  NXObject  @object, out  Point3d  cursor)
        {
            // Single-pick counterpart of the obsolete multi-select method. Instead of a count and
            // an array, the native side fills one tag and writes the cursor point directly. The
            // Obsolete attribute makes the compiler warn every caller of this method.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            Tag object_out;
            // cursor is handed to the native call as the caller's own out variable, so the native
            // side sets it with no managed conversion. Only the object tag needs mapping
            // afterwards.
            int __result__ = JA_UI_SELECT_select_object(message_in, title_in, scope, includeFeatures, keepHighlighted, out response_out, out object_out, out cursor);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // NXObjectManager.Get maps the tag to its managed object. The explicit cast throws
            // InvalidCastException if that object is a TaggedObject but not an NXObject. A null
            // result passes through the cast as null.
            @object = (NXObject)NXOpen.Utilities.NXObjectManager.Get(object_out);
            return response_out;
        }

        /// <summary>
        /// Select a single object using supplied configuration, specifying whether to highlight it.
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'SelectTaggedObject' to select  a single tagged object using supplied configuration, specifying whether to highlight it.
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt for the selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="title">
        /// In: Prompt for the selection, shown in the Message
        /// </param>
        /// <param name="scope">
        /// In: A value that specifies which objects are eligible to be selected.
        /// </param>
        /// <param name="includeFeatures">
        /// In: If true, objects related to a selected feature are also returned.
        /// </param>
        /// <param name="keepHighlighted">
        /// In: If true, keep the selected objects highlighted.
        /// </param>
        /// <param name="object">
        /// Out: Resultant object.  NULL if none.  Caller owns the object.
        /// Call NXOpen::Object::Free when done.
        /// </param>
        /// <param name="cursor">
        /// Out: Cursor of the view.
        /// </param>
        /// <returns>
        /// Action taken by user
        /// </returns>
        public Selection.Response SelectTaggedObject(string message, string title, Selection.SelectionScope scope, bool includeFeatures, bool keepHighlighted, out  TaggedObject  @object, out  Point3d  cursor)
        {
            // Same entry sequence as the other pick wrappers. Two strings are allocated here and
            // released after the native call.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            Tag object_out;
            // Both out values are assigned whatever response comes back: the tag is always looked
            // up and cursor is always written by the native call. Callers should check the
            // returned Response before trusting either value.
            int __result__ = JA_UI_SELECT_select_tagged_object(message_in, title_in, scope, includeFeatures, keepHighlighted, out response_out, out object_out, out cursor);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // No cast is applied here, so any TaggedObject subtype can be returned. Callers
            // downcast to the type they expect.
            @object = NXOpen.Utilities.NXObjectManager.Get(object_out);
            return response_out;
        }
    
        /// <summary>
        /// Select multiple objects with supplied configurations including filtering criteria.
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'SelectTaggedObjectsWithFilterMembers' to select multiple tagged objects with supplied configurations including filtering criteria.
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt forthe selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="title">
        /// In: Prompt for the selection, shown in the Message.
        /// </param>
        /// <param name="scope">
        /// In: A value that specifies which objects are eligible to be selected.
        /// </param>
        /// <param name="action">
        /// In: How to enable filters of the Single Pick Filter.  Since NX10.0.0
        /// </param>
        /// <param name="filterMembers">
        /// In: Initial filters to enable.  Since NX10.0.0
        /// </param>
        /// <param name="objectArray">
        /// Out: Resultant objects.  Caller owns both the array and the objects it contains,
        /// and must free all objects using NXObject::Free.
        /// </param>
        /// <returns>
        /// Action taken by user
        /// </returns>
        /// <since>NX10.0.0</since>
        public Selection.Response SelectTaggedObjectsWithFilterMembers(string message, string title, Selection.SelectionScope scope, Selection.SelectionAction action, NXOpen.Select.FilterMember[]  filterMembers, out  TaggedObject[]  objectArray)
        {
            // Filter-member variant. It takes a SelectionAction and an array of filter members in
            // place of the includeFeatures and keepHighlighted flags.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            int objectArray_arrayCount_out;
            IntPtr objectArray_out = IntPtr.Zero;
            // filterMembers.Length is read while the arguments are built. A null array therefore
            // throws NullReferenceException at this point. An empty array is sent with a length of
            // zero.
            int __result__ = JA_UI_SELECT_select_tagged_objects_with_filter_members(message_in, title_in, scope, action, filterMembers.Length, filterMembers, out response_out, out objectArray_arrayCount_out, out objectArray_out);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // The conversion from count and pointer to a managed array follows the same pattern as
            // every other multi-select wrapper.
            objectArray = (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), objectArray_arrayCount_out, objectArray_out);
            return response_out;
        }
    
        /// <summary>
        /// Select multiple objects with supplied configurations including a custom filter callback.
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'SelectTaggedObjectsWithFilterCallback' to select multiple tagged objects with supplied configurations including a custom filter callback.
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt forthe selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="title">
        /// In: Prompt for the selection, shown in the Message.
        /// </param>
        /// <param name="scope">
        /// In: A value that specifies which objects are eligible to be selected.
        /// </param>
        /// <param name="action">
        /// In: How to enable filters of the Custom Filter.  Since NX10.0.0
        /// </param>
        /// <param name="filterMembers">
        /// In: Initial filters to enable.  Since NX10.0.0
        /// </param>
        /// <param name="filterCallback">
        /// In: Custom object filter callback.  Since NX10.0.0
        /// </param>
        /// <param name="objectArray">
        /// Out: Resultant objects.  Caller owns both the array and the objects it contains,
        /// and must free all objects using NXObject::Free.
        /// </param>
        /// <returns>
        /// Action taken by user
        /// </returns>
        /// <since>NX10.0.0</since>
        public Selection.Response SelectTaggedObjectsWithFilterCallback(string message, string title, Selection.SelectionScope scope, Selection.SelectionAction action, NXOpen.Select.FilterMember[]  filterMembers, Selection.FilterTaggedObject  filterCallback, out  TaggedObject[]  objectArray)
        {
            // Adds a caller-supplied filter to the filter-member variant. The native side calls
            // that filter back during the pick, before this method returns.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            // The user callback is wrapped twice. A _SelectionFilterTaggedObjectAdapter turns
            // native tags back into TaggedObjects, and its Execute method is bound to a
            // _FilterTaggedObject delegate whose shape matches what the native entry point
            // expects.
            _FilterTaggedObject filterCallback_in = new _FilterTaggedObject((new _SelectionFilterTaggedObjectAdapter(filterCallback)).Execute);
            // GCHandle.Alloc roots the delegate so the garbage collector cannot reclaim it while
            // native code still holds the function pointer marshaled from it.
            GCHandle filterCallback_handle = GCHandle.Alloc(filterCallback_in);
            int objectArray_arrayCount_out;
            IntPtr objectArray_out = IntPtr.Zero;
            // The filter delegate travels with the filter members and their length. A null
            // filterMembers throws NullReferenceException when its Length is read. A null
            // filterCallback is not rejected here; see the adapter's Execute for what happens when
            // it is invoked.
            int __result__;
            try
            {
                __result__ = JA_UI_SELECT_select_tagged_objects_with_filter_callback(message_in, title_in, scope, action, filterMembers.Length, filterMembers, filterCallback_in, out response_out, out objectArray_arrayCount_out, out objectArray_out);
            }
            finally
            {
                filterCallback_handle.Free();
            }
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // The adapter and its delegate are local to this call. Only the GCHandle allocated
            // above keeps the delegate reachable from native code.
            objectArray = (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), objectArray_arrayCount_out, objectArray_out);
            return response_out;
        }
    
        /// <summary>
        /// Select multiple objects with supplied configurations including full filtering (filter members and a custom filter callback).
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'SelectTaggedObjectsWithFullFiltering' to select multiple tagged objects with supplied configurations including full filtering (filter members and a custom filter callback).
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt forthe selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="title">
        /// In: Prompt for the selection, shown in the Message.
        /// </param>
        /// <param name="scope">
        /// In: A value that specifies which objects are eligible to be selected.
        /// </param>
        /// <param name="action">
        /// In: How to enable filters of the Full Filtering.  Since NX10.0.0
        /// </param>
        /// <param name="supportedFilterMembers">
        /// In: Supported filter members.  Since NX10.0.0
        /// </param>
        /// <param name="initialFilterMembers">
        /// In: Initial filters to enable.  Since NX10.0.0
        /// </param>
        /// <param name="filterCallback">
        /// In: Custom object filter callback.  Since NX10.0.0
        /// </param>
        /// <param name="objectArray">
        /// Out: Resultant objects.  Caller owns both the array and the objects it contains,
        /// and must free all objects using NXObject::Free.
        /// </param>
        /// <returns>
        /// Action taken by user
        /// </returns>
        /// <since>NX10.0.0</since>
        public Selection.Response SelectTaggedObjectsWithFullFiltering(string message, string title, Selection.SelectionScope scope, Selection.SelectionAction action, NXOpen.Select.FilterMember[]  supportedFilterMembers, NXOpen.Select.FilterMember[]  initialFilterMembers, Selection.FilterTaggedObject  filterCallback, out  TaggedObject[]  objectArray)
        {
            // Full-filtering variant: one call takes a supported list, an initial list and a
            // custom filter callback.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            // The callback is wrapped exactly as in SelectTaggedObjectsWithFilterCallback: adapter
            // first, then the native-shaped delegate bound to the adapter's Execute.
            _FilterTaggedObject filterCallback_in = new _FilterTaggedObject((new _SelectionFilterTaggedObjectAdapter(filterCallback)).Execute);
            GCHandle filterCallback_handle = GCHandle.Alloc(filterCallback_in);
            int objectArray_arrayCount_out;
            IntPtr objectArray_out = IntPtr.Zero;
            // Each filter array travels with its own length. For example, three supported members
            // and one initial member send lengths 3 and 1. Either array being null throws
            // NullReferenceException when its Length is read.
            int __result__;
            try
            {
                __result__ = JA_UI_SELECT_select_tagged_objects_with_full_filtering(message_in, title_in, scope, action, supportedFilterMembers.Length, supportedFilterMembers, initialFilterMembers.Length, initialFilterMembers, filterCallback_in, out response_out, out objectArray_arrayCount_out, out objectArray_out);
            }
            finally
            {
                filterCallback_handle.Free();
            }
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            objectArray = (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), objectArray_arrayCount_out, objectArray_out);
            return response_out;
        }

        /// <summary>
        /// Select a single object using supplied configuration including filtering criteria, specifying whether to highlight it.
        /// </summary>

        /// <remarks>
        /// <para>
        /// Use 'SelectTaggedObjectWithFilterMembers' to select  a single tagged object using supplied configuration including filtering criteria, specifying whether to highlight it.
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt for the selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="title">
        /// In: Prompt for the selection, shown in the Message
        /// </param>
        /// <param name="scope">
        /// In: A value that specifies which objects are eligible to be selected.
        /// </param>
        /// <param name="action">
        /// In: How to enable filters of the Single Pick Filter.  Since NX10.0.0
        /// </param>
        /// <param name="filterMembers">
        /// In: Initial filters to enable.  Since NX10.0.0
        /// </param>
        /// <param name="object">
        /// Out: Resultant object.  NULL if none.  Caller owns the object.  Call NXOpen::Object::Free when done.
        /// </param>
        /// <param name="cursor">
        /// Out: Cursor of the view.
        /// </param>
        /// <returns>
        /// Action taken by user
        /// </returns>
        /// <since>NX10.0.0</since>
        public Selection.Response SelectTaggedObjectWithFilterMembers(string message, string title, Selection.SelectionScope scope, Selection.SelectionAction action, NXOpen.Select.FilterMember[]  filterMembers, out  TaggedObject  @object, out  Point3d  cursor)
        {
            // Single-pick form of SelectTaggedObjectsWithFilterMembers. The result is one tag and
            // a cursor instead of a count and an array.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            Tag object_out;
            // Only one filter array is sent here. Its Length is evaluated in the argument list, so
            // the array must not be null.
            int __result__ = JA_UI_SELECT_select_tagged_object_with_filter_members(message_in, title_in, scope, action, filterMembers.Length, filterMembers, out response_out, out object_out, out cursor);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // An uncast lookup, so the caller gets whatever TaggedObject subtype the tag maps to.
            @object = NXOpen.Utilities.NXObjectManager.Get(object_out);
            return response_out;
        }

        /// <summary>
        /// Select a single object using supplied configuration including a custom filter callback, specifying whether to highlight it.
        /// </summary>

        /// <remarks>
        /// <para>
        /// Use 'SelectTaggedObjectWithFilterCallback' to select  a single tagged object using supplied configuration including a custom filter callback, specifying whether to highlight it.
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt for the selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="title">
        /// In: Prompt for the selection, shown in the Message
        /// </param>
        /// <param name="scope">
        /// In: A value that specifies which objects are eligible to be selected.
        /// </param>
        /// <param name="action">
        /// In: How to enable filters of the Custom Filter.  Since NX10.0.0
        /// </param>
        /// <param name="filterMembers">
        /// In: Initial filters to enable.  Since NX10.0.0
        /// </param>
        /// <param name="filterCallback">
        /// In: Custom object filter callback.  Since NX10.0.0
        /// </param>
        /// <param name="object">
        /// Out: Resultant object.  NULL if none.  Caller owns the object.  Call NXOpen::Object::Free when done.
        /// </param>
        /// <param name="cursor">
        /// Out: Cursor of the view.
        /// </param>
        /// <returns>
        /// Action taken by user
        /// </returns>
        /// <since>NX10.0.0</since>
        public Selection.Response SelectTaggedObjectWithFilterCallback(string message, string title, Selection.SelectionScope scope, Selection.SelectionAction action, NXOpen.Select.FilterMember[]  filterMembers, Selection.FilterTaggedObject  filterCallback, out  TaggedObject  @object, out  Point3d  cursor)
        {
            // Single-pick form with a custom filter. The filter runs while the pick is in
            // progress, inside the native call below.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            // Same two-layer wrapping as the multi-select callback variants. Any exception the
            // user filter throws is caught inside the adapter rather than propagating through the
            // native frame.
            _FilterTaggedObject filterCallback_in = new _FilterTaggedObject((new _SelectionFilterTaggedObjectAdapter(filterCallback)).Execute);
            GCHandle filterCallback_handle = GCHandle.Alloc(filterCallback_in);
            Tag object_out;
            // The delegate is passed by value to the import, which marshals it as a function
            // pointer. That pointer stays valid only while the delegate is reachable, which is why
            // it is rooted on the line above.
            int __result__;
            try
            {
                __result__ = JA_UI_SELECT_select_tagged_object_with_filter_callback(message_in, title_in, scope, action, filterMembers.Length, filterMembers, filterCallback_in, out response_out, out object_out, out cursor);
            }
            finally
            {
                filterCallback_handle.Free();
            }
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            @object = NXOpen.Utilities.NXObjectManager.Get(object_out);
            return response_out;
        }

        /// <summary>
        /// Select a single object using supplied configuration including full filtering (filter members and a custom filter callback), specifying whether to highlight it.
        /// </summary>

        /// <remarks>
        /// <para>
        /// Use 'SelectTaggedObjectWithFullFiltering' to select  a single tagged object using supplied configuration including full filtering (filter members and a custom filter callback), specifying whether to highlight it.
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt for the selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="title">
        /// In: Prompt for the selection, shown in the Message
        /// </param>
        /// <param name="scope">
        /// In: A value that specifies which objects are eligible to be selected.
        /// </param>
        /// <param name="action">
        /// In: How to enable filters of the Full Filtering.  Since NX10.0.0
        /// </param>
        /// <param name="supportedFilterMembers">
        /// In: Supported filter members.  Since NX10.0.0
        /// </param>
        /// <param name="initialFilterMembers">
        /// In: Initial filters to enable.  Since NX10.0.0
        /// </param>
        /// <param name="filterCallback">
        /// In: Custom object filter callback.  Since NX10.0.0
        /// </param>
        /// <param name="object">
        /// Out: Resultant object.  NULL if none.  Caller owns the object.  Call NXOpen::Object::Free when done.
        /// </param>
        /// <param name="cursor">
        /// Out: Cursor of the view.
        /// </param>
        /// <returns>
        /// Action taken by user
        /// </returns>
        /// <since>NX10.0.0</since>
        public Selection.Response SelectTaggedObjectWithFullFiltering(string message, string title, Selection.SelectionScope scope, Selection.SelectionAction action, NXOpen.Select.FilterMember[]  supportedFilterMembers, NXOpen.Select.FilterMember[]  initialFilterMembers, Selection.FilterTaggedObject  filterCallback, out  TaggedObject  @object, out  Point3d  cursor)
        {
            // Single-pick form of full filtering: supported members, initial members and a custom
            // filter all in one call.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            // The callback is wrapped and rooted before any array is measured, so the GCHandle is
            // already allocated even if a null array then throws.
            _FilterTaggedObject filterCallback_in = new _FilterTaggedObject((new _SelectionFilterTaggedObjectAdapter(filterCallback)).Execute);
            GCHandle filterCallback_handle = GCHandle.Alloc(filterCallback_in);
            Tag object_out;
            // Argument order mirrors the import exactly: supported length and array, initial
            // length and array, then the filter delegate.
            int __result__;
            try
            {
                __result__ = JA_UI_SELECT_select_tagged_object_with_full_filtering(message_in, title_in, scope, action, supportedFilterMembers.Length, supportedFilterMembers, initialFilterMembers.Length, initialFilterMembers, filterCallback_in, out response_out, out object_out, out cursor);
            }
            finally
            {
                filterCallback_handle.Free();
            }
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            @object = NXOpen.Utilities.NXObjectManager.Get(object_out);
            return response_out;
        }

        /// <summary>
        /// Deprecated in NX8.0.0.  Use Selection.SelectTaggedObject instead
        /// </summary>
        [Obsolete("Deprecated in NX8.0.0.  Use Selection.SelectTaggedObject instead")]
        public Selection.Response SelectObjects(string message, string title, Selection.SelectionScope scope, Selection.SelectionAction action, bool includeFeatures, bool keepHighlighted, Selection.MaskTriple[]   maskArray, out  NXObject[]  objectArray)
        {
            // Obsolete mask-based multi-select. It takes a SelectionAction and an array of
            // MaskTriple structs in addition to the feature and highlight flags.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            int objectArray_arrayCount_out;
            IntPtr objectArray_out = IntPtr.Zero;
            // maskArray is marshaled as a contiguous block of MaskTriple structs, and its length
            // is sent as a separate integer. With two triples the native side receives length 2
            // and a pointer to six integers laid out in field order.
            int __result__ = JA_UI_SELECT_select_objects(message_in, title_in, scope, action, includeFeatures, keepHighlighted, maskArray.Length, maskArray, out response_out, out objectArray_arrayCount_out, out objectArray_out);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // Results are converted and cast to NXObject[] exactly as in the first obsolete
            // overload.
            objectArray = (NXObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(NXObject), objectArray_arrayCount_out, objectArray_out);
            return response_out;
        }
    
        /// <summary>
        /// Select multiple objects with supplied configurations.
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'SelectTaggedObjects' to select multiple tagged objects with supplied configurations.
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt for the selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="title">
        /// In: Prompt for the selection, shown in the Message.
        /// </param>
        /// <param name="scope">
        /// In: A value that specifies which objects are eligible to be selected.
        /// </param>
        /// <param name="action">
        /// In: A value that specifies which objects are eligible to be selected.
        /// </param>
        /// <param name="includeFeatures">
        /// In: If true, objects related to a selected feature are also returned.
        /// </param>
        /// <param name="keepHighlighted">
        /// In: If true, keep the selected objects highlighted.
        /// </param>
        /// <param name="maskArray">
        /// In: An array of triplet masks
        /// </param>
        /// <param name="objectArray">
        /// Out: Resultant objects.  Caller owns both the array and the objects it contains,
        /// and must free all objects using NXObject::Free.
        /// </param>
        /// <returns>
        /// Action taken by user
        /// </returns>
        public Selection.Response SelectTaggedObjects(string message, string title, Selection.SelectionScope scope, Selection.SelectionAction action, bool includeFeatures, bool keepHighlighted, Selection.MaskTriple[]   maskArray, out  TaggedObject[]  objectArray)
        {
            // Mask-based multi-select typed for TaggedObject results. It shares the argument shape
            // of the obsolete overload above.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            int objectArray_arrayCount_out;
            IntPtr objectArray_out = IntPtr.Zero;
            // Binds to the mask-array overload of JA_UI_SELECT_select_tagged_objects. A null
            // maskArray throws NullReferenceException when its Length is read.
            int __result__ = JA_UI_SELECT_select_tagged_objects(message_in, title_in, scope, action, includeFeatures, keepHighlighted, maskArray.Length, maskArray, out response_out, out objectArray_arrayCount_out, out objectArray_out);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // The count and pointer pair becomes a managed TaggedObject array.
            objectArray = (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), objectArray_arrayCount_out, objectArray_out);
            return response_out;
        }

        /// <summary>
        /// Deprecated in NX8.0.0.  Use Selection.SelectTaggedObject instead
        /// </summary>
        [Obsolete("Deprecated in NX8.0.0.  Use Selection.SelectTaggedObject instead")]
        public Selection.Response SelectObjects(string message, string title, Selection.SelectionScope scope, bool keepHighlighted, Selection.SelectionType[]   typeArray, out  NXObject[]  objectArray)
        {
            // Obsolete type-list multi-select. Instead of masks it takes SelectionType values and
            // keeps only the keepHighlighted flag.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            int objectArray_arrayCount_out;
            IntPtr objectArray_out = IntPtr.Zero;
            // typeArray crosses as an array of enum values with its length. Each element goes
            // across as its underlying integer; for example, Faces is sent as 3 and Edges as 4.
            int __result__ = JA_UI_SELECT_select_objects(message_in, title_in, scope, keepHighlighted, typeArray.Length, typeArray, out response_out, out objectArray_arrayCount_out, out objectArray_out);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // Converted and cast to NXObject[] in the same way as the other obsolete multi-select
            // methods.
            objectArray = (NXObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(NXObject), objectArray_arrayCount_out, objectArray_out);
            return response_out;
        }
    
        /// <summary>
        /// Select multiple objects with supplied configurations.
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'SelectTaggedObjects' to select multiple tagged objects with supplied configurations.
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt for the selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="title">
        /// In: Prompt for the selection, shown in the Message.
        /// </param>
        /// <param name="scope">
        /// In: TaggedObject:Scope.
        /// </param>
        /// <param name="keepHighlighted">
        /// In: TaggedObject:KeepHighlighted.
        /// </param>
        /// <param name="typeArray">
        /// In: TaggedObject:TypeArray.
        /// </param>
        /// <param name="objectArray">
        /// Out: Resultant objects.  Caller owns both the array and the objects it contains,
        /// and must free all objects using NXObject::Free.
        /// </param>
        /// <returns>
        /// TaggedObject:ActionTaken.
        /// </returns>
        public Selection.Response SelectTaggedObjects(string message, string title, Selection.SelectionScope scope, bool keepHighlighted, Selection.SelectionType[]   typeArray, out  TaggedObject[]  objectArray)
        {
            // TaggedObject form of the type-list multi-select.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            int objectArray_arrayCount_out;
            IntPtr objectArray_out = IntPtr.Zero;
            // Resolves to the SelectionType[] overload of JA_UI_SELECT_select_tagged_objects. The
            // compiler tells that overload apart from the others by the int and array pair that
            // follow keepHighlighted.
            int __result__ = JA_UI_SELECT_select_tagged_objects(message_in, title_in, scope, keepHighlighted, typeArray.Length, typeArray, out response_out, out objectArray_arrayCount_out, out objectArray_out);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // Returns the converted array regardless of the response, so check the Response before
            // relying on its contents.
            objectArray = (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), objectArray_arrayCount_out, objectArray_out);
            return response_out;
        }

        /// <summary>
        /// Deprecated in NX8.0.0.  Use Selection.SelectTaggedObject instead
        /// </summary>
        [Obsolete("Deprecated in NX8.0.0.  Use Selection.SelectTaggedObject instead")]
        public Selection.Response SelectObject(string message, string title, Selection.SelectionScope scope, Selection.SelectionAction action, bool includeFeatures, bool keepHighlighted, Selection.MaskTriple[]   maskArray, out  NXObject  @object, out  Point3d  cursor)
        {
            // Obsolete mask-based single pick. It returns one NXObject and the cursor point.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            Tag object_out;
            // The mask array and its length are sent between the flags and the out parameters,
            // matching the X19 import's parameter order.
            int __result__ = JA_UI_SELECT_select_object(message_in, title_in, scope, action, includeFeatures, keepHighlighted, maskArray.Length, maskArray, out response_out, out object_out, out cursor);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // The cast to NXObject throws InvalidCastException if the picked tag maps to a
            // non-NXObject tagged object.
            @object = (NXObject)NXOpen.Utilities.NXObjectManager.Get(object_out);
            return response_out;
        }

        /// <summary>
        /// Select a single object.
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'SelectTaggedObject' to select  a single tagged object.
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt for the selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="title">
        /// In: Prompt for the selection, shown in the Message
        /// </param>
        /// <param name="scope">
        /// In: A value that specifies which objects are eligible to be selected.
        /// </param>
        /// <param name="action">
        /// In: A value that specifies which objects are eligible to be selected.
        /// </param>
        /// <param name="includeFeatures">
        /// In: If true, objects related to a selected feature are also returned.
        /// </param>
        /// <param name="keepHighlighted">
        /// In: If true, keep the selected objects highlighted.
        /// </param>
        /// <param name="maskArray">
        /// In: An array of triplet masks
        /// </param>
        /// <param name="object">
        /// Out: Resultant object.  NULL if none.  Caller owns the object.
        /// Call NXOpen::Object::Free when done.
        /// </param>
        /// <param name="cursor">
        /// Out: Cursor of the view.
        /// </param>
        /// <returns>
        /// Action taken by user
        /// </returns>
        public Selection.Response SelectTaggedObject(string message, string title, Selection.SelectionScope scope, Selection.SelectionAction action, bool includeFeatures, bool keepHighlighted, Selection.MaskTriple[]   maskArray, out  TaggedObject  @object, out  Point3d  cursor)
        {
            // Mask-based single pick that returns a TaggedObject, so no cast can fail.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            Tag object_out;
            // A null maskArray throws NullReferenceException before the native call. An empty one
            // sends length zero.
            int __result__ = JA_UI_SELECT_select_tagged_object(message_in, title_in, scope, action, includeFeatures, keepHighlighted, maskArray.Length, maskArray, out response_out, out object_out, out cursor);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // The managed lookup happens only after the status check, so a failed call never
            // touches object_out.
            @object = NXOpen.Utilities.NXObjectManager.Get(object_out);
            return response_out;
        }

        /// <summary>
        /// Deprecated in NX8.0.0.  Use Selection.SelectTaggedObject instead
        /// </summary>
        [Obsolete("Deprecated in NX8.0.0.  Use Selection.SelectTaggedObject instead")]
        public Selection.Response SelectObject(string message, string title, Selection.SelectionScope scope, bool keepHighlighted, Selection.SelectionType[]   typeArray, out  NXObject  @object, out  Point3d  cursor)
        {
            // Obsolete type-list single pick. It returns one NXObject and the cursor point.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            Tag object_out;
            // typeArray elements are sent as their underlying integers, together with the array
            // length.
            int __result__ = JA_UI_SELECT_select_object(message_in, title_in, scope, keepHighlighted, typeArray.Length, typeArray, out response_out, out object_out, out cursor);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // A null lookup result casts to null. Any other non-NXObject result throws
            // InvalidCastException.
            @object = (NXObject)NXOpen.Utilities.NXObjectManager.Get(object_out);
            return response_out;
        }

        /// <summary>
        /// Select a single object.
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'SelectTaggedObject' to select  a single tagged object.
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt for the selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="title">
        /// In: Prompt for the selection, shown in the Message
        /// </param>
        /// <param name="scope">
        /// In: TaggedObject:Scope.
        /// </param>
        /// <param name="keepHighlighted">
        /// In: TaggedObject:KeepHighlighted.
        /// </param>
        /// <param name="typeArray">
        /// In: TaggedObject:TypeArray.
        /// </param>
        /// <param name="object">
        /// Out: TaggedObject:Object.
        /// </param>
        /// <param name="cursor">
        /// Out: TaggedObject:Cursor.
        /// </param>
        /// <returns>
        /// TaggedObject:ActionTaken.
        /// </returns>
        public Selection.Response SelectTaggedObject(string message, string title, Selection.SelectionScope scope, bool keepHighlighted, Selection.SelectionType[]   typeArray, out  TaggedObject  @object, out  Point3d  cursor)
        {
            // Type-list single pick typed for TaggedObject results.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            IntPtr title_in = NXOpen.Utilities.JAM.ToLocaleString(title);
            Tag object_out;
            // Resolves to the SelectionType[] overload of JA_UI_SELECT_select_tagged_object,
            // distinguished by its parameter list from the mask and flag overloads.
            int __result__ = JA_UI_SELECT_select_tagged_object(message_in, title_in, scope, keepHighlighted, typeArray.Length, typeArray, out response_out, out object_out, out cursor);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            NXOpen.Utilities.JAM.FreeLocaleString(title_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // Uncast lookup of the single picked tag.
            @object = NXOpen.Utilities.NXObjectManager.Get(object_out);
            return response_out;
        }

        /// <summary>
        /// Select multiple features having their feature ids browsable in expression editor.
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'SelectFeatures' to select multiple features having their feature ids browsable in expression editor
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt forthe selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="featType">
        /// In: Feature type
        /// </param>
        /// <param name="featureArray">
        /// Out: Resultant features.  Caller owns both the array and the features it contains,
        /// and must free all features using NXObject::Free.
        /// </param>
        /// <returns>
        /// Action taken by user
        /// </returns>
        public Selection.Response SelectFeatures(string message, Selection.SelectionFeatureType featType, out  NXOpen.Features.Feature[]  featureArray)
        {
            // Feature pick with only a message string. No title is taken, so only one locale
            // string is allocated and freed.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            Selection.Response response_out;
            int featureArray_arrayCount_out;
            IntPtr featureArray_out = IntPtr.Zero;
            // featType is sent as its underlying integer; Browsable becomes 0 and NoBooleanUdf
            // becomes 1.
            int __result__ = JA_UI_SELECT_select_features(message_in, featType, out response_out, out featureArray_arrayCount_out, out featureArray_out);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // Builds Feature wrappers and casts to NXOpen.Features.Feature[], which relies on the
            // array being created with that element type.
            featureArray = (NXOpen.Features.Feature[])NXOpen.Utilities.JAM.ToObjectArray(typeof(NXOpen.Features.Feature), featureArray_arrayCount_out, featureArray_out);
            return response_out;
        }

        /// <summary>
        /// Select a position on the screen.
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'SelectScreenPosition' to select a position on the screen
        /// </para>
        /// </remarks>
        /// <param name="message">
        /// In: Prompt for the selection, shown on the title bar of the selection dialog.
        /// </param>
        /// <param name="object">
        /// Out: View
        /// </param>
        /// <param name="screenPosition">
        /// Out: The screen position
        /// </param>
        /// <returns>
        /// Action taken by user
        /// </returns>
        public Selection.DialogResponse SelectScreenPosition(string message, out  View  @object, out  Point3d  screenPosition)
        {
            // Screen-position pick. There is no title and no scope; the view and position come
            // back in out parameters.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr message_in = NXOpen.Utilities.JAM.ToLocaleString(message);
            // This method reports a DialogResponse, not a Response, and the two enums number their
            // members differently. For example, Ok is 2 in DialogResponse but 3 in Response, so
            // compare against DialogResponse members only.
            Selection.DialogResponse response_out;
            Tag object_out;
            // The screen position is written directly into the caller's out variable, while the
            // view comes back as a tag.
            int __result__ = JA_UI_SELECT_select_screen_position(message_in, out response_out, out object_out, out screenPosition);
            NXOpen.Utilities.JAM.FreeLocaleString(message_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // The view tag is cast to View. If Get returns null the result is null; any object
            // that is not a View throws InvalidCastException.
            @object = (View)NXOpen.Utilities.NXObjectManager.Get(object_out);
            return response_out;
        }
    
        /// <summary>
        /// Get the number of Selected Objects in a Selection List.
        /// </summary>
        public int GetNumSelectedObjects()
        {
            // Unlike the list methods further down, this takes no selection handle. It returns the
            // count to pair with the index passed to GetSelectedTaggedObject.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numObjects_out;
            // The count is read into a local first and returned only after the status check, so a
            // failed call never returns a partial value.
            int __result__ = JA_UI_SELECT_get_num_selected_objects(out numObjects_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            return numObjects_out;
        }
    
        /// <summary>
        /// Deprecated in NX8.0.0.  Use Selection.GetSelectedTaggedObject instead
        /// </summary>
        [Obsolete("Deprecated in NX8.0.0.  Use Selection.GetSelectedTaggedObject instead")]
        public NXObject GetSelectedObject(int index)
        {
            // Obsolete indexed lookup typed as NXObject. The Obsolete attribute warns every caller
            // at compile time.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            Tag object_out;
            // No range check happens on the managed side. The index goes to native code as given,
            // and any failure it reports comes back as an NXException.
            int __result__ = JA_UI_SELECT_get_selected_object(index, out object_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // The cast to NXObject throws InvalidCastException when the indexed object is a tagged
            // object of another kind.
            return (NXObject)NXOpen.Utilities.NXObjectManager.Get(object_out);
        }
    
        /// <summary>
        /// Get the Selected Object in a Selection List.
        /// </summary>
        public TaggedObject GetSelectedTaggedObject(int index)
        {
            // Indexed lookup into the same list counted by GetNumSelectedObjects, returning the
            // uncast TaggedObject.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            Tag object_out;
            // As with the obsolete form, the index is not checked here. Bounds are left to the
            // native side.
            int __result__ = JA_UI_SELECT_get_selected_tagged_object(index, out object_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            return NXOpen.Utilities.NXObjectManager.Get(object_out);
        }
    
        /// <summary>
        /// Check if a global selection list is currently active.
        /// </summary>
        public bool IsGlobalSelectionActive()
        {
            // Status query with no arguments other than the result flag.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool globalSelectionIsActive_out;
            // The flag comes back as a single byte, because the import marks the out bool with
            // UnmanagedType.U1.
            int __result__ = JA_UI_SELECT_is_global_selection_active(out globalSelectionIsActive_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            return globalSelectionIsActive_out;
        }
    
        /// <summary>
        /// Clear the Current Selection List.
        /// </summary>
        public void ClearGlobalSelectionList()
        {
            // Takes no handle and no arguments, so it always acts on the global list rather than a
            // dialog's own list.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int __result__ = JA_UI_SELECT_clear_global_selection_list();
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Enable a filter member in a global selection list. .
        /// </summary>
        public void SetEnabledGlobalFilterMember(NXOpen.Select.FilterMember filterMember)
        {
            // Single-member form of SetEnabledGlobalFilterMembers. The FilterMember value is
            // passed directly rather than inside an array.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int __result__ = JA_UI_SELECT_set_enabled_global_filter_member(filterMember);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Enable some filter members in a global selection list.
        /// </summary>
        public void SetEnabledGlobalFilterMembers(NXOpen.Select.FilterMember[]  filterMembers)
        {
            // Array form for enabling several filter members at once.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The array and its length are sent together. A null array throws
            // NullReferenceException when its Length is read, and an empty one sends zero.
            int __result__ = JA_UI_SELECT_set_enabled_global_filter_members(filterMembers.Length, filterMembers);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }

        /// <summary>
        /// Reset the enabled filter members
        /// </summary>
        ///
        /// <remarks>
        /// <para>
        ///Use 'ResetEnabledGlobalFilterMembers' to reset the enabled filter members
        /// </para>
        /// </remarks>
        ///  
        /// <since>NX10.0.0</since>
        public void ResetEnabledGlobalFilterMembers()
        {
            // Takes no arguments; it undoes earlier calls to the SetEnabledGlobalFilterMember
            // methods through a single native call.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int __result__ = JA_UI_SELECT_reset_enabled_global_filter_members();
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }

        /// <summary>
        /// Streamline selection of a list of a set of objects.
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'RequestSelections' to select all objects in the selectList.  This does not
        /// affect the rest of the selection mechanism.
        /// </para>
        /// </remarks>
        /// <param name="selectList">
        /// list of tagged objects that need to be selected
        /// </param>
        public void RequestSelections(TaggedObject[]  selectList)
        {
            // Requests selection of a caller-supplied set of objects.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Length is read before ToTagArray runs, because arguments are evaluated left to
            // right, so a null list throws NullReferenceException there. ToTagArray flattens the
            // managed objects into the tag array the import expects.
            int __result__ = JA_UI_SELECT_request_selections(selectList.Length, NXOpen.Utilities.JAM.ToTagArray(selectList));
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }

        /// <summary>
        /// Streamline deselection of a list of a set of objects.
        /// </summary>
        
        /// <remarks>
        /// <para>
        /// Use 'RequestDeselections' to deselect all objects in the deselectList.  This does not
        /// affect the rest of the selection mechanism.
        /// </para>
        /// </remarks>
        /// <param name="deselectList">
        /// list of tagged objects that need to be deselected
        /// </param>
        public void RequestDeselections(TaggedObject[]  deselectList)
        {
            // Mirror of RequestSelections for deselecting objects.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The count comes from deselectList.Length, and the tags come from ToTagArray over the
            // same array, so the two always agree.
            int __result__ = JA_UI_SELECT_request_deselections(deselectList.Length, NXOpen.Utilities.JAM.ToTagArray(deselectList));
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Sets the selection mask of a selection handle.
        /// </summary>
        public void SetSelectionMask(SelectionHandle select, Selection.SelectionAction action, Selection.MaskTriple[]   maskArray)
        {
            // Applies an action and a set of mask triples to a dialog's selection handle.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // A null handle is sent as IntPtr.Zero rather than throwing, which leaves the outcome
            // to the native side. Otherwise the handle's raw pointer is passed, followed by the
            // action, the mask count and the masks.
            int __result__ = JA_UI_SELECT_set_selection_mask(select == null ? System.IntPtr.Zero : select.Handle, action, maskArray.Length, maskArray);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Sets the type of a selection handle.
        /// </summary>

        /// <remarks>
        /// <para>
        /// This function is intended for UI Styler dialogs only.
        /// </para>
        /// </remarks>
        /// <param name="select">
        /// The selection object
        /// </param>
        /// <param name="type">
        /// The select type
        /// </param>
        public void SetSelectType(SelectionHandle select, Selection.UistylerSelectionType type)
        {
            // Sets a handle's select type from UistylerSelectionType. The enum value is sent as
            // its integer; for example, SinglePosition is sent as 4.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Same null-handle rule as the other handle methods: null becomes IntPtr.Zero.
            int __result__ = JA_UI_SELECT_set_select_type(select == null ? System.IntPtr.Zero : select.Handle, type);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Deprecated in NX8.0.0.  Use NXOpen.Selection.SetTaggedObjectSelectionCallbacks instead
        /// </summary>
        [Obsolete("Deprecated in NX8.0.0.  Use NXOpen.Selection.SetTaggedObjectSelectionCallbacks instead")]
        public void SetSelectionCallbacks(SelectionHandle select, Selection.FilterCallback filterproc, Selection.SelectionCallback selcb)
        {
            // Obsolete callback registration on a selection handle. The Obsolete attribute warns
            // every caller at compile time.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Each callback gets its own adapter and native-shaped delegate. The filter goes
            // through _SelectionFilterCallbackAdapter, which casts each candidate to NXObject
            // before calling the user's code.
            _FilterCallback filterproc_in = new _FilterCallback((new _SelectionFilterCallbackAdapter(filterproc)).Execute);
            // Rooted with GCHandle because the native side may invoke the filter long after this
            // method returns, and a collected delegate would leave native code holding a dead
            // function pointer.
            GCHandle.Alloc(filterproc_in);
            // The selection callback is wrapped separately, so it converts native tag arrays into
            // NXObject arrays on each invocation.
            _SelectionCallback selcb_in = new _SelectionCallback((new _SelectionSelectionCallbackAdapter(selcb)).Execute);
            GCHandle.Alloc(selcb_in);
            // Both delegates are passed together with the handle pointer. A null handle becomes
            // IntPtr.Zero.
            int __result__ = JA_UI_SELECT_set_selection_callbacks(select == null ? System.IntPtr.Zero : select.Handle, filterproc_in, selcb_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Sets the callback functions for a selection handle.
        /// </summary>

        /// <remarks>
        /// <para>
        /// This function is intended for UI Styler dialogs only.
        /// To deselect all objects within a callback, use 'Selection::RemoveAllFromSelectionList' function.
        /// To deselect specific objects within a callback, use 'Selection::RemoveTaggedObjectsFromSelectionList' function.
        /// <b> DO NOT USE NXOpen.Selection.SelectionUnhighlightAll</b>.
        /// </para>
        /// 
       /// <para>
        /// Callback Signature:
        /// </para>
       /// 
       /// <para>
        /// <c> int NXOpen.Selection.TaggedObjectSelectionCallback(TaggedObject[] selectedObjects, TaggedObject[] deselectedObjects, SelectionHandle selectHandle)</c>
        /// </para>
        /// 
       /// </remarks>
        /// <param name="select">
        /// Selection Object
        /// </param>
        /// <param name="filterproc">
        /// filter procedure, see remarks for callback signature
        /// </param>
        /// <param name="selcb">
        /// selection proc, see remarks for callback signature
        /// </param>
        public void SetTaggedObjectSelectionCallbacks(SelectionHandle select, Selection.FilterTaggedObjectCallback filterproc, Selection.TaggedObjectSelectionCallback selcb)
        {
            // Registers the filter and selection callbacks on a handle, typed for TaggedObject.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The filter adapter passes the entity, its mask and a new SelectionHandle to the
            // user's filter and returns its integer result to the native side.
            _FilterTaggedObjectCallback filterproc_in = new _FilterTaggedObjectCallback((new _SelectionFilterTaggedObjectCallbackAdapter(filterproc)).Execute);
            // Rooting keeps the filter delegate alive for as long as the native side may still
            // call it.
            GCHandle.Alloc(filterproc_in);
            // The selection adapter rebuilds the selected and deselected arrays from native counts
            // and pointers before calling the user's callback.
            _TaggedObjectSelectionCallback selcb_in = new _TaggedObjectSelectionCallback((new _SelectionTaggedObjectSelectionCallbackAdapter(selcb)).Execute);
            // The selection delegate is rooted for the same reason as the filter delegate.
            GCHandle.Alloc(selcb_in);
            // The handle and both delegates go to native code in one call. Nothing is registered
            // on the managed side.
            int __result__ = JA_UI_SELECT_set_tagged_object_selection_callbacks(select == null ? System.IntPtr.Zero : select.Handle, filterproc_in, selcb_in);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Retrieves the selection status of a user defined class.
        /// </summary>

        /// <remarks>
        /// <para>
        /// The default selectability status is true for every user-defined class.  Often
        /// software extensions will want to ignore selection of a certain UDO class, only
        /// during the duration of a command/callback/execution.  In this case, making use 
        /// of this API is not guaranteed, given the default is always true.  Therefore,
        /// use of this API is only appropriate for cases when selectability needs to 
        /// be false for more than just the current command/callback/execution.  You can only 
        /// call this function if your program contains NXOpen.UserDefinedObjects.
        /// </para>
        /// </remarks>
        /// <param name="udoClass">
        /// the user defined object class
        /// </param>
        public bool GetSelectionStatusOfUserDefinedClass(NXOpen.UserDefinedObjects.UserDefinedClass  udoClass)
        {
            // Reads whether a user-defined class is selectable.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool selectionStatus_out;
            // udoClass is cast to TransientObject to reach its Handle. A null class becomes
            // IntPtr.Zero instead of throwing, and the answer comes back as a one-byte bool.
            int __result__ = JA_UI_SELECT_get_selection_status_of_user_defined_class(udoClass == null ? System.IntPtr.Zero : ((TransientObject)udoClass).Handle, out selectionStatus_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            return selectionStatus_out;
        }
    
        /// <summary>
        /// Sets the selection status of a user defined class.
        /// </summary>

        /// <remarks>
        /// <para>
        /// Sets the selection status of a user defined class.  The default selectability 
        /// status is true for every user-defined class.  Often
        /// software extensions will want to ignore selection of a certain UDO class, only
        /// during the duration of a command/callback/execution.  In this case, making use 
        /// of this API is not guaranteed, given the default is always true.  Therefore,
        /// use of this API is only appropriate for cases when selectability needs to 
        /// be false for more than just the current command/callback/execution.  You can only 
        /// call this function if your program contains NXOpen.UserDefinedObjects.
        /// </para>
        /// </remarks>
        /// <param name="udoClass">
        /// the user defined object class
        /// </param>
        /// <param name="selectionStatus">
        /// whether objects of this class are selectable
        /// </param>
        public void SetSelectionStatusOfUserDefinedClass(NXOpen.UserDefinedObjects.UserDefinedClass  udoClass, bool selectionStatus)
        {
            // Writes the selectable flag for a user-defined class.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Uses the same handle extraction as the getter: null becomes IntPtr.Zero, otherwise
            // the TransientObject handle is sent with the new status.
            int __result__ = JA_UI_SELECT_set_selection_status_of_user_defined_class(udoClass == null ? System.IntPtr.Zero : ((TransientObject)udoClass).Handle, selectionStatus);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Deprecated in NX8.0.0.  Use Selection.RemoveTaggedObjectsFromSelectionList instead
        /// </summary>
        [Obsolete("Deprecated in NX8.0.0.  Use Selection.RemoveTaggedObjectsFromSelectionList instead")]
        public void RemoveFromSelectionList(SelectionHandle select, NXObject[]  objs, bool unhighlight)
        {
            // Obsolete removal from a handle's list, typed for NXObject arrays.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // objs.Length is read before ToTagArray, so a null array throws
            // NullReferenceException. The unhighlight flag is forwarded unchanged.
            int __result__ = JA_UI_SELECT_remove_from_selection_list(select == null ? System.IntPtr.Zero : select.Handle, objs.Length, NXOpen.Utilities.JAM.ToTagArray(objs), unhighlight);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Removes the specified objects from the selection list.
        /// </summary>

        /// <remarks>
        /// <para>
        /// Use 'RemoveTaggedObjectsFromSelectionList' to remove from the selection list of an object.
        /// This function is intended for
        /// use in UI Styler callbacks only.
        /// </para>
        /// </remarks>
        /// <param name="select">
        /// Selection Object
        /// </param>
        /// <param name="objs">
        /// tagged object to be added or removed
        /// </param>
        /// <param name="unhighlight">
        /// Setting this to true will unhighlight the specified objects
        /// </param>
        public void RemoveTaggedObjectsFromSelectionList(SelectionHandle select, TaggedObject[]  objs, bool unhighlight)
        {
            // Removes specific tagged objects from a handle's list.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // A null handle becomes IntPtr.Zero. The count and the tag array both come from objs,
            // so they cannot disagree.
            int __result__ = JA_UI_SELECT_remove_tagged_objects_from_selection_list(select == null ? System.IntPtr.Zero : select.Handle, objs.Length, NXOpen.Utilities.JAM.ToTagArray(objs), unhighlight);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Removes all the objects from the selection list.
        /// </summary>

        /// <remarks>
        /// <para>
        /// Use 'RemoveAllFromSelectionList' to remove all object in the the selection list.
        /// This function is intended for 
        /// use in UI Styler callbacks only.
        /// </para>
        /// </remarks>
        /// <param name="select">
        /// Selection Object
        /// </param>
        /// <param name="unhighlight">
        /// Setting this to true will unhighlight the specified objects
        /// </param>
        public void RemoveAllFromSelectionList(SelectionHandle select, bool unhighlight)
        {
            // Removes every entry from a handle's list in one native call.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Only the handle pointer and the unhighlight flag are sent; there is no object array.
            int __result__ = JA_UI_SELECT_remove_all_from_selection_list(select == null ? System.IntPtr.Zero : select.Handle, unhighlight);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Checks if the specified object is in the selection list.
        /// </summary>

        /// <remarks>
        /// <para>
        /// If you pass in a view that is not active (double-modeling view) as the object but
        /// the active view (top of the dialog) has it as a viewedIn view it will find it and
        /// return true.
        /// This function is intended for use in UI Styler callbacks only.
        /// </para>
        /// </remarks>
        /// <param name="select">
        /// Selection Object
        /// </param>
        /// <param name="object">
        /// object in the list
        /// </param>
        public bool IsObjectInSelectionList(SelectionHandle select, TaggedObject  @object)
        {
            // Membership test for one object in a handle's list.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool inList_out;
            // A null object is sent as tag 0 and a null handle as IntPtr.Zero, so neither throws
            // on the managed side. The answer is marshaled as a one-byte bool.
            int __result__ = JA_UI_SELECT_is_object_in_selection_list(select == null ? System.IntPtr.Zero : select.Handle, @object == null ? Tag.Null : @object.Tag, out inList_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            return inList_out;
        }

        /// <summary>
        /// Returns the number of objects in the selection list.
        /// </summary>

        /// <remarks>
        /// <para>
        /// This function is intended for use in UI Styler callbacks only.
        /// </para>
        /// </remarks>
        /// <param name="select">
        /// Selection Object
        /// </param>
        /// <returns>
        /// returns the number of objects in the list
        /// </returns>
        public int AskSelectionListCount(SelectionHandle select)
        {
            // Count query for a handle's list.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int count_out;
            // The count is returned only after the status check, so a failed call never yields a
            // stale number.
            int __result__ = JA_UI_SELECT_ask_selection_list_count(select == null ? System.IntPtr.Zero : select.Handle, out count_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            return count_out;
        }
    
        /// <summary>
        /// Deprecated in NX8.0.0.  Use Selection.AskSelectionTaggedObjectList instead
        /// </summary>
        [Obsolete("Deprecated in NX8.0.0.  Use Selection.AskSelectionTaggedObjectList instead")]
        public void AskSelectionObjectList(SelectionHandle select, out  NXObject[]  objects)
        {
            // Obsolete list read typed for NXObject.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numObjects_arrayCount_out;
            IntPtr numObjects_out = IntPtr.Zero;
            // numObjects_out receives the array pointer and numObjects_arrayCount_out receives the
            // count. Both then feed ToObjectArray.
            int __result__ = JA_UI_SELECT_ask_selection_object_list(select == null ? System.IntPtr.Zero : select.Handle, out numObjects_arrayCount_out, out numObjects_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // The array is cast to NXObject[] after conversion. The out parameter is assigned only
            // on success.
            objects = (NXObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(NXObject), numObjects_arrayCount_out, numObjects_out);
        }
    
        /// <summary>
        /// Returns the selected objects in a selection list.
        /// </summary>

        /// <remarks>
        /// <para>
        /// Use 'AskSelectionTaggedObjectList' to return the tagged objects in a selection list.
        /// This function is intended for use in UI Styler callbacks only.
        /// </para>
        /// </remarks>
        /// <param name="select">
        /// Selection Object
        /// </param>
        /// <param name="objects">
        /// selected tagged objects
        /// </param>
        public void AskSelectionTaggedObjectList(SelectionHandle select, out  TaggedObject[]  objects)
        {
            // Reads a handle's list as TaggedObject wrappers.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numObjects_arrayCount_out;
            IntPtr numObjects_out = IntPtr.Zero;
            // The same count and pointer pair as the obsolete read, but from the tagged-object
            // entry point.
            int __result__ = JA_UI_SELECT_ask_selection_tagged_object_list(select == null ? System.IntPtr.Zero : select.Handle, out numObjects_arrayCount_out, out numObjects_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // The objects out parameter is left unassigned only when the method throws, which C#
            // permits.
            objects = (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), numObjects_arrayCount_out, numObjects_out);
        }
    
        /// <summary>
        /// Deprecated in NX8.0.0.  Use Selection.AddToTaggedObjectsSelectionList instead
        /// </summary>
        [Obsolete("Deprecated in NX8.0.0.  Use Selection.AddToTaggedObjectsSelectionList instead")]
        public void AddToSelectionList(SelectionHandle select, NXObject[]  objs, bool highlightFlag)
        {
            // Obsolete add to a handle's list, typed for NXObject arrays.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The count and tags come from objs, and highlightFlag is forwarded as given. A null
            // objs throws NullReferenceException.
            int __result__ = JA_UI_SELECT_add_to_selection_list(select == null ? System.IntPtr.Zero : select.Handle, objs.Length, NXOpen.Utilities.JAM.ToTagArray(objs), highlightFlag);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Adds the given objects to the selection list.
        /// </summary>

        /// <remarks>
        /// <para>
        /// Use 'AddToTaggedObjectsSelectionList' to add tagged objects to a selection list.
        /// This function is intended for use in UI Styler callbacks only.
        /// </para>
        /// </remarks>
        /// <param name="select">
        /// Selection Object
        /// </param>
        /// <param name="objs">
        /// tagged objects to be added
        /// </param>
        /// <param name="highlightFlag">
        /// If true, the selected entities will be highlighted
        /// </param>
        public void AddToTaggedObjectsSelectionList(SelectionHandle select, TaggedObject[]  objs, bool highlightFlag)
        {
            // Adds tagged objects to a handle's list.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // A null handle becomes IntPtr.Zero. An empty objs sends a count of zero together with
            // the tag array from ToTagArray.
            int __result__ = JA_UI_SELECT_add_to_tagged_objects_selection_list(select == null ? System.IntPtr.Zero : select.Handle, objs.Length, NXOpen.Utilities.JAM.ToTagArray(objs), highlightFlag);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
        }
    
        /// <summary>
        /// Used to return what type the selection is currently on.
        /// </summary>
        public Selection.SelectionDescriptor AskSelectionDescriptor(SelectionHandle select)
        {
            // Returns a SelectionDescriptor filled by the native side for the given handle.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            Selection.SelectionDescriptor selDescriptor_out;
            // The struct is written directly through the out parameter. Its nine one-byte flags
            // must match the native layout in declaration order.
            int __result__ = JA_UI_SELECT_ask_selection_descriptor(select == null ? System.IntPtr.Zero : select.Handle, out selDescriptor_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            return selDescriptor_out;
        }
    
        /// <summary>
        /// Returns the single select (V4V5) cursor position.
        /// </summary>

        /// <remarks>
        /// <para>
        /// The position value is returned in NX wcs coordinates)
        /// This function is intended for
        /// use in UI Styler callbacks only.
        /// </para>
        /// </remarks>
        /// <param name="select">
        /// input selection object
        /// </param>
        /// <param name="view">
        /// Return the view tagged object
        /// </param>
        /// <returns>
        /// return the cursor position
        /// </returns>
        public Point3d AskSelectionCursorPosition(SelectionHandle select, out View view)
        {
            // Returns the cursor position and, through an out parameter, the view it was taken in.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            Point3d position_out;
            Tag view_out;
            // The native call takes the view before the position, while this method returns the
            // position and exposes the view through its out parameter. Keep the two orders apart
            // when editing.
            int __result__ = JA_UI_SELECT_ask_selection_cursor_position(select == null ? System.IntPtr.Zero : select.Handle, out view_out, out position_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // The view tag is cast to View. A non-View result throws InvalidCastException; a null
            // result stays null.
            view = (View)NXOpen.Utilities.NXObjectManager.Get(view_out);
            return position_out;
        }
    
        /// <summary>
        /// Returns the single drag rectangle positions.
        /// </summary>

        /// <remarks>
        /// <para>
        /// The position value is returned in the coordinates of the drag view.
        /// This function is intended for use in UI Styler callbacks only.
        /// </para>
        /// </remarks>
        /// <param name="select">
        /// input selection object
        /// </param>
        /// <param name="position1">
        /// return the first position
        /// </param>
        /// <param name="position2">
        /// return the second position
        /// </param>
        /// <param name="position3">
        /// return the third position
        /// </param>
        /// <param name="position4">
        /// return the fourth position
        /// </param>
        /// <returns>
        /// Return the view tagged object
        /// </returns>
        public View AskSelectionRectanglePosition(SelectionHandle select, out Point3d position1, out Point3d position2, out Point3d position3, out Point3d position4)
        {
            // Returns the view and the four rectangle positions.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            Tag view_out;
            // The four points are written straight into the caller's out variables. The view comes
            // back as a tag and is converted only after the status check.
            int __result__ = JA_UI_SELECT_ask_selection_rectangle_position(select == null ? System.IntPtr.Zero : select.Handle, out position1, out position2, out position3, out position4, out view_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // The cast to View follows the same rules as in AskSelectionCursorPosition.
            return (View)NXOpen.Utilities.NXObjectManager.Get(view_out);
        }
    
        /// <summary>
        /// Creates a Selection Subscriber.
        /// </summary>
        ///
        /// <remarks>
        /// <para>
        /// Once source code has been properly implemented via subscriber callback functions,
        /// call the associated subscriber service function(s) to activate &amp; register callback functions
        /// </para>
        /// </remarks>
        public SelectionSubscriber CreateSelectionSubscriber()
        {
            // Creates a SelectionSubscriber wrapping a native pointer.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            SelectionSubscriber returnValue;
            System.IntPtr subscriber_out;
            // The native side hands back a raw pointer. No managed object exists until the check
            // below.
            int __result__ = JA_UI_SELECT_CreateSelectionSubscriber(out subscriber_out);
            if (__result__ != 0)
            {
                throw NXException.Create(__result__);
            }
            // A zero pointer yields null instead of a wrapper around IntPtr.Zero, so callers must
            // null-check the result.
            if (subscriber_out == System.IntPtr.Zero)
                returnValue = null;
            else
                returnValue = new SelectionSubscriber(subscriber_out) ;
            return returnValue;
        }

        /// <summary>
        /// Three integers describing one selection mask. Arrays of this struct are sent by value to
        /// native mask parameters, and a single copy is handed to filter callbacks. Serializable
        /// lets standard .NET serializers store it.
        /// </summary>
        [Serializable]
        public struct MaskTriple
        {
            /// <summary>
            /// No StructLayout attribute is given, so C# lays out the fields sequentially.
            /// Reordering Type, Subtype and SolidBodySubtype would change what native code reads
            /// from each triple.
            /// </summary>
            public int Type;
            public int Subtype;
            public int SolidBodySubtype;
            /// <summary>
            /// Returns a string representation of the object.
            /// </summary>
            /// <returns>
            /// A string representation of the object.
            /// </returns>
            public override string ToString()
            {
                // Builds a bracketed name=value list. For example, new MaskTriple(1, 2, 3) gives
                // "[Type=1,Subtype=2,SolidBodySubtype=3]".
                StringBuilder strb = new StringBuilder();
                strb.Append("[");
                strb.Append("Type="); strb.Append(this.Type);
                strb.Append(",Subtype="); strb.Append(this.Subtype);
                strb.Append(",SolidBodySubtype="); strb.Append(this.SolidBodySubtype);
                strb.Append("]");
                return strb.ToString();
            }
            
                
            /// <summary>
            /// The parameters share the field names, so "this." is needed to assign the fields
            /// instead of reassigning the parameters to themselves.
            /// </summary>
            public MaskTriple(int Type, int Subtype, int SolidBodySubtype) 
            {
                this.Type=Type;
                this.Subtype=Subtype;
                this.SolidBodySubtype=SolidBodySubtype;
            }
        }
    
        /// <summary>
        /// Flags filled by AskSelectionDescriptor. The struct is read as a single block from native
        /// memory, so field count and order matter.
        /// </summary>
        [Serializable]
        public struct SelectionDescriptor
        {
            /// <summary>
            /// UnmanagedType.U1 marshals each bool as one byte. Every flag in this struct carries
            /// it, so all nine occupy one byte each in the native layout.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool Selection;
            [MarshalAs(UnmanagedType.U1)]
            public bool Deselection;
            [MarshalAs(UnmanagedType.U1)]
            public bool Reselection;
            [MarshalAs(UnmanagedType.U1)]
            public bool SingleSelection;
            [MarshalAs(UnmanagedType.U1)]
            public bool MultipleSelection;
            [MarshalAs(UnmanagedType.U1)]
            public bool SinglePosition;
            [MarshalAs(UnmanagedType.U1)]
            public bool RectanglePosition;
            [MarshalAs(UnmanagedType.U1)]
            public bool NameSelection;
            [MarshalAs(UnmanagedType.U1)]
            public bool Rectangle;
            /// <summary>
            /// Returns a string representation of the object.
            /// </summary>
            /// <returns>
            /// A string representation of the object.
            /// </returns>
            public override string ToString()
            {
                // Appends each flag through StringBuilder.Append(bool), which writes True or
                // False. A descriptor with only Selection set prints
                // "[Selection=True,Deselection=False,...]" through to Rectangle.
                StringBuilder strb = new StringBuilder();
                strb.Append("[");
                strb.Append("Selection="); strb.Append(this.Selection);
                strb.Append(",Deselection="); strb.Append(this.Deselection);
                strb.Append(",Reselection="); strb.Append(this.Reselection);
                strb.Append(",SingleSelection="); strb.Append(this.SingleSelection);
                strb.Append(",MultipleSelection="); strb.Append(this.MultipleSelection);
                strb.Append(",SinglePosition="); strb.Append(this.SinglePosition);
                strb.Append(",RectanglePosition="); strb.Append(this.RectanglePosition);
                strb.Append(",NameSelection="); strb.Append(this.NameSelection);
                strb.Append(",Rectangle="); strb.Append(this.Rectangle);
                strb.Append("]");
                return strb.ToString();
            }
        }

        /// <summary>
        /// Result of SelectScreenPosition. Unlike Response it has a None value of 0, and its member
        /// values do not line up with Response.
        /// </summary>
        public enum DialogResponse
        {
            None = 0,
            Pick = 1,
            Ok = 2,
            Cancel = 3,
            Back = 4,
            Apply = 5,
            Help = 6
        }

        /// <summary>
        /// Managed filter shape for the obsolete callback registration. The adapter casts each
        /// candidate to NXObject before calling it.
        /// </summary>
        public delegate int FilterCallback  (  NXObject entity,  Selection.MaskTriple entityMask,  SelectionHandle selectHandle  );

        
        /// <summary>
        /// Filter shape used by the pick methods that take a custom filter. Its integer return
        /// value is passed back to the native side unchanged by the adapter.
        /// </summary>
        public delegate int FilterTaggedObject  (  TaggedObject entity  );

        
        /// <summary>
        /// Filter shape for SetTaggedObjectSelectionCallbacks. It receives a copy of the entity's
        /// mask and a wrapper around the native handle.
        /// </summary>
        public delegate int FilterTaggedObjectCallback  (  TaggedObject entity,  Selection.MaskTriple entityMask,  SelectionHandle selectHandle  );

        
        /// <summary>
        /// Result of the object pick methods. Its values start at 1, so a default(Response) of 0
        /// matches no member.
        /// </summary>
        public enum Response
        {
            Back = 1,
            Cancel = 2,
            Ok = 3,
            ObjectSelectedByName = 4,
            ObjectSelected = 5
        }

        /// <summary>
        /// Sent as its integer value to every call that takes an action. Renumbering these members
        /// would change what native code receives.
        /// </summary>
        public enum SelectionAction
        {
                EnableAll = 0,
                EnableSpecific = 1,
                DisableSpecific = 2,
                ClearAndEnableSpecific = 3,
                AllAndDisableSpecific = 4
        }

        /// <summary>
        /// Obsolete selection callback shape that receives NXObject arrays built by its adapter.
        /// </summary>
        public delegate int SelectionCallback  (  NXObject[]  selectedObjects,    NXObject[] deselectedObjects,   SelectionHandle selectHandle  );

        /// <summary>
        /// Sent as 0 or 1 to the feature pick entry point.
        /// </summary>
        public enum SelectionFeatureType
        {
                /// <summary>
            /// Browsable feature.
            /// </summary>
            Browsable = 0,
            /// <summary>
            /// Does not include Boolean UDF features.
            /// </summary>
            NoBooleanUdf = 1
        }

        /// <summary>
        /// Values are sent as integers to the native side, so they must keep their numbers. 2 is
        /// not defined here, and a cast from 2 would still compile and pass through.
        /// </summary>
        public enum SelectionScope
        {
                UseDefault = 0,
            WorkPart = 1,
            AnyInAssembly = 3,
            WorkPartAndOccurrence = 4,
            WorkPartAndWorkPartOccurrence = 5
        }

        /// <summary>
        /// It describes what objects to be included when searching.
        /// </summary>
        
        public enum SelectionType
        {
                /// <summary>
            /// All valid objects.
            /// </summary>
            All = 0,
            /// <summary>
            /// Select features.
            /// </summary>
            Features = 1, 
            /// <summary>
            /// Select curves owned by any feature, any curve owned by Sketch feature
            /// and Mirror feature will also be included.
            /// </summary>
            Curves = 2, 
            /// <summary>
            /// Same as above, plus All the faces of all features, and any standalone solid bodies.
            /// Any face owned by Sketch and Mirror feature will also be included.
            /// </summary>
            Faces = 3,  
            /// <summary>
            /// Same as above, plus all the edges of all features, and any standalone solid bodies
            /// any edge owned by Sketch and Mirror feature will also be included.
            /// </summary>
            Edges = 4,
            /// <summary>
            /// For engineering drawing, the_session.UI.SelectObject will stop picking up at that point
            /// </summary>
            CurvesAndEdges = 5
        }
    
        /// <summary>
        /// Selection callback shape that receives TaggedObject arrays. The selected and deselected
        /// arrays are built fresh for each invocation.
        /// </summary>
        public delegate int TaggedObjectSelectionCallback  (  TaggedObject[]  selectedObjects, TaggedObject[] deselectedObjects,   SelectionHandle selectHandle  );

        /// <summary>
        /// Sent as its integer value to SetSelectType, so its numbering must stay as declared.
        /// </summary>
        public enum UistylerSelectionType
        {
                InactiveSelection = 0,
            SingleSelection = 1,
            SingleDeselection = 2,
            RobustSelection = 3,
            SinglePosition = 4,
            RectanglePosition = 5
        }

        /// <summary>
        /// Bridges the native per-object filter to a managed FilterTaggedObject. It converts the
        /// tag, calls the user's code and keeps any exception on the managed side.
        /// </summary>
        internal class _SelectionFilterTaggedObjectAdapter
        {
            /// <summary>
            /// The user's filter, stored as given. A null is accepted here and fails only when
            /// Execute runs.
            /// </summary>
            private NXOpen.Selection.FilterTaggedObject m_cb;
            internal _SelectionFilterTaggedObjectAdapter(NXOpen.Selection.FilterTaggedObject cb)
            {
                m_cb = cb;
            }
            internal int Execute(Tag entity)
            {
                // Clears any exception left by an earlier callback before this one runs, so a
                // stored exception always belongs to the most recent failing call.
                NXOpen.Utilities.JAM.ClearCallbackException();
                // Starts at zero so the catch path returns 0. If m_cb throws, the assignment
                // inside the try never happens.
                int __result__ = 0;
                try
                {
                    // Maps the tag to its TaggedObject and calls the user's filter. A null m_cb
                    // throws NullReferenceException here, which the catch then records.
                    __result__ = m_cb((NXOpen.Utilities.NXObjectManager.Get(entity)));
                    return __result__;
                }
                catch (Exception ex__)
                {
                    // The exception is stored rather than rethrown, because it would otherwise
                    // unwind through the native frame that called this method. The native side
                    // receives 0.
                    NXOpen.Utilities.JAM.SetCallbackException(ex__);
                    return __result__;
                }
            }
        }
        /// <summary>
        /// Adapter for FilterTaggedObjectCallback. It additionally forwards the mask and wraps the
        /// raw handle pointer.
        /// </summary>
        internal class _SelectionFilterTaggedObjectCallbackAdapter
        {
            private NXOpen.Selection.FilterTaggedObjectCallback m_cb;
            internal _SelectionFilterTaggedObjectCallbackAdapter(NXOpen.Selection.FilterTaggedObjectCallback cb)
            {
                m_cb = cb;
            }
            internal int Execute(Tag entity, ref NXOpen.Selection.MaskTriple entityMask, IntPtr selectHandle)
            {
                // Same exception reset as the other adapters, done before any conversion so a
                // failing conversion is also recorded fresh.
                NXOpen.Utilities.JAM.ClearCallbackException();
                int __result__ = 0;
                try
                {
                    // entityMask arrives by ref but is passed to the user's callback by value, so
                    // changes the callback makes to its copy are not written back to native
                    // memory.
                    __result__ = m_cb((NXOpen.Utilities.NXObjectManager.Get(entity)), entityMask, new SelectionHandle(selectHandle));
                    return __result__;
                }
                catch (Exception ex__)
                {
                    // On failure the native caller sees 0, and the exception remains available
                    // through the callback-exception mechanism.
                    NXOpen.Utilities.JAM.SetCallbackException(ex__);
                    return __result__;
                }
            }
        }
        /// <summary>
        /// Adapter for the obsolete FilterCallback. It differs from the tagged version only by the
        /// cast to NXObject.
        /// </summary>
        internal class _SelectionFilterCallbackAdapter
        {
            private NXOpen.Selection.FilterCallback m_cb;
            internal _SelectionFilterCallbackAdapter(NXOpen.Selection.FilterCallback cb)
            {
                m_cb = cb;
            }
            internal int Execute(Tag entity, ref NXOpen.Selection.MaskTriple entityMask, IntPtr selectHandle)
            {
                NXOpen.Utilities.JAM.ClearCallbackException();
                int __result__ = 0;
                try
                {
                    // The cast to NXObject throws InvalidCastException for a non-NXObject tag. The
                    // catch records that exception and returns 0.
                    __result__ = m_cb((NXObject)(NXOpen.Utilities.NXObjectManager.Get(entity)), entityMask, new SelectionHandle(selectHandle));
                    return __result__;
                }
                catch (Exception ex__)
                {
                    NXOpen.Utilities.JAM.SetCallbackException(ex__);
                    return __result__;
                }
            }
        }
        /// <summary>
        /// Adapter that rebuilds the selected and deselected arrays from native counts and pointers
        /// before calling a TaggedObjectSelectionCallback.
        /// </summary>
        internal class _SelectionTaggedObjectSelectionCallbackAdapter
        {
            private NXOpen.Selection.TaggedObjectSelectionCallback m_cb;
            internal _SelectionTaggedObjectSelectionCallbackAdapter(NXOpen.Selection.TaggedObjectSelectionCallback cb)
            {
                m_cb = cb;
            }
            internal int Execute(int num_selected, IntPtr selected_objects, int num_deselected, IntPtr deselected_objects, IntPtr selectHandle)
            {
                NXOpen.Utilities.JAM.ClearCallbackException();
                int __result__ = 0;
                try
                {
                    // ToObjectArray_ForCallbacks converts each count and pointer pair. For
                    // example, num_selected 2 and num_deselected 0 give a two-element selected
                    // array and a deselected array built from a zero count.
                    NXOpen.TaggedObject[] selected_objects_local = (NXOpen.TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray_ForCallbacks(typeof(NXOpen.TaggedObject), num_selected, selected_objects);
                    NXOpen.TaggedObject[] deselected_objects_local = (NXOpen.TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray_ForCallbacks(typeof(NXOpen.TaggedObject), num_deselected, deselected_objects);
                    // A fresh SelectionHandle wraps the raw pointer on every invocation. The
                    // integer the callback returns is handed straight back to native code.
                    __result__= m_cb(selected_objects_local, deselected_objects_local, new SelectionHandle(selectHandle));
                    return __result__;
                }
                catch (Exception ex__)
                {
                    // Any exception from either conversion or from the user callback lands here,
                    // and the native side receives 0.
                    NXOpen.Utilities.JAM.SetCallbackException(ex__);
                    return __result__;
                }
            }
        }
        /// <summary>
        /// NXObject-typed twin of the tagged selection adapter, used only by the obsolete
        /// SetSelectionCallbacks.
        /// </summary>
        internal class _SelectionSelectionCallbackAdapter
        {
            private NXOpen.Selection.SelectionCallback m_cb;
            internal _SelectionSelectionCallbackAdapter(NXOpen.Selection.SelectionCallback cb)
            {
                m_cb = cb;
            }
            internal int Execute(int num_selected, IntPtr selected_objects, int num_deselected, IntPtr deselected_objects, IntPtr selectHandle)
            {
                NXOpen.Utilities.JAM.ClearCallbackException();
                int __result__ = 0;
                try
                {
                    // Both arrays are requested as NXObject, so the cast to NXObject[] relies on
                    // the element type passed in.
                    NXOpen.NXObject[] selected_objects_local = (NXOpen.NXObject[])NXOpen.Utilities.JAM.ToObjectArray_ForCallbacks(typeof(NXOpen.NXObject), num_selected, selected_objects);
                    NXOpen.NXObject[] deselected_objects_local = (NXOpen.NXObject[])NXOpen.Utilities.JAM.ToObjectArray_ForCallbacks(typeof(NXOpen.NXObject), num_deselected, deselected_objects);
                    __result__= m_cb(selected_objects_local, deselected_objects_local, new SelectionHandle(selectHandle));
                    return __result__;
                }
                catch (Exception ex__)
                {
                    // Same capture-and-return-zero handling as the other adapters.
                    NXOpen.Utilities.JAM.SetCallbackException(ex__);
                    return __result__;
                }
            }
        }

        

        /// <summary>
        /// Native-facing shape of FilterCallback: a tag and a raw handle pointer instead of managed
        /// objects, with the mask passed by ref. Instances are bound to adapter Execute methods and
        /// marshaled as function pointers.
        /// </summary>
        internal delegate int _FilterCallback(Tag entity, ref NXOpen.Selection.MaskTriple entityMask, IntPtr selectHandle);
        
        

        /// <summary>
        /// Native-facing shape of FilterTaggedObject. It takes only the entity tag.
        /// </summary>
        internal delegate int _FilterTaggedObject(Tag entity);
        
        

        /// <summary>
        /// Native-facing shape of FilterTaggedObjectCallback. It has the same parameters as
        /// _FilterCallback but is bound to the tagged-object adapter.
        /// </summary>
        internal delegate int _FilterTaggedObjectCallback(Tag entity, ref NXOpen.Selection.MaskTriple entityMask, IntPtr selectHandle);
        
        

        /// <summary>
        /// Native-facing shape of SelectionCallback. The two arrays arrive as separate count and
        /// pointer pairs, followed by the handle pointer.
        /// </summary>
        internal delegate int _SelectionCallback(int num_selected, IntPtr selected_objects, int num_deselected, IntPtr deselected_objects, IntPtr selectHandle);
        
        

        /// <summary>
        /// Native-facing shape of TaggedObjectSelectionCallback, with the same parameter layout as
        /// _SelectionCallback.
        /// </summary>
        internal delegate int _TaggedObjectSelectionCallback(int num_selected, IntPtr selected_objects, int num_deselected, IntPtr deselected_objects, IntPtr selectHandle);

        /// <summary>
        /// Only code inside the library or a subclass can construct this. The owner must not be
        /// null, because Tag dereferences it.
        /// </summary>
        protected internal Selection(UI owner)
        {
            m_owner = owner;
        }
        /// <summary>
        /// Delegates to the owning UI, so every Selection created for the same owner reports the
        /// same tag.
        /// </summary>
        public Tag Tag
        {
            get
            {
                return m_owner.Tag;
            }
        }
        /// <summary>
        /// Calls the base initialization. No extra setup exists for this class.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Every import in this class uses cdecl and the ANSI character set against libgeomint.
        /// SuppressUnmanagedCodeSecurity skips the runtime's code-access security stack walk on
        /// each call. Strings are already converted to IntPtr by the wrappers, so CharSet does not
        /// affect them.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "X5JA_UI_SELECT_select_tagged_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_tagged_objects(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, bool includeFeatures, bool keepHighlighted, out NXOpen.Selection.Response response, out int objectArray_arrayCount, out IntPtr objectArray);
        /// <summary>
        /// Single-pick import. The Tag and Point3d are returned through out parameters that the
        /// wrapper passes straight to its callers.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "X6JA_UI_SELECT_select_tagged_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_tagged_object(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, bool includeFeatures, bool keepHighlighted, out NXOpen.Selection.Response response, out Tag @object, out NXOpen.Point3d cursor);
        /// <summary>
        /// Filter arrays are marshaled as a pointer to their first element, which is why each one
        /// is preceded by an explicit length.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_select_tagged_objects_with_filter_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_tagged_objects_with_filter_members(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, NXOpen.Selection.SelectionAction action, int filterMemberArrayLength, NXOpen.Select.FilterMember[] filterMembers, out NXOpen.Selection.Response response, out int objectArray_arrayCount, out IntPtr objectArray);
        /// <summary>
        /// The _FilterTaggedObject parameter is marshaled as a function pointer. The wrapper roots
        /// the delegate before passing it in.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_select_tagged_objects_with_filter_callback", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_tagged_objects_with_filter_callback(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, NXOpen.Selection.SelectionAction action, int filterMemberArrayLength, NXOpen.Select.FilterMember[] filterMembers, _FilterTaggedObject filterCallback, out NXOpen.Selection.Response response, out int objectArray_arrayCount, out IntPtr objectArray);
        /// <summary>
        /// Takes two independent length and array pairs before the filter delegate.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_select_tagged_objects_with_full_filtering", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_tagged_objects_with_full_filtering(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, NXOpen.Selection.SelectionAction action, int supportedFilterMemberArrayLength, NXOpen.Select.FilterMember[] supportedFilterMembers, int initialFilterMemberArrayLength, NXOpen.Select.FilterMember[] initialFilterMembers, _FilterTaggedObject filterCallback, out NXOpen.Selection.Response response, out int objectArray_arrayCount, out IntPtr objectArray);
        /// <summary>
        /// Single-pick counterpart of the filter-member import, returning a tag and cursor instead
        /// of a count and pointer.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_select_tagged_object_with_filter_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_tagged_object_with_filter_members(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, NXOpen.Selection.SelectionAction action, int filterMemberArrayLength, NXOpen.Select.FilterMember[] filterMembers, out NXOpen.Selection.Response response, out Tag @object, out NXOpen.Point3d cursor);
        /// <summary>
        /// Adds the filter delegate between the filter array and the out parameters.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_select_tagged_object_with_filter_callback", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_tagged_object_with_filter_callback(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, NXOpen.Selection.SelectionAction action, int filterMemberArrayLength, NXOpen.Select.FilterMember[] filterMembers, _FilterTaggedObject filterCallback, out NXOpen.Selection.Response response, out Tag @object, out NXOpen.Point3d cursor);
        /// <summary>
        /// The parameter order here must match the wrapper call exactly, because positional
        /// marshaling gives no name checking.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_select_tagged_object_with_full_filtering", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_tagged_object_with_full_filtering(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, NXOpen.Selection.SelectionAction action, int supportedFilterMemberArrayLength, NXOpen.Select.FilterMember[] supportedFilterMembers, int initialFilterMemberArrayLength, NXOpen.Select.FilterMember[] initialFilterMembers, _FilterTaggedObject filterCallback, out NXOpen.Selection.Response response, out Tag @object, out NXOpen.Point3d cursor);
        /// <summary>
        /// Several imports share a managed name and differ only in parameters. Each EntryPoint
        /// names a distinct exported symbol, so editing one EntryPoint redirects only that
        /// overload.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "X13JA_UI_SELECT_select_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_objects(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, bool includeFeatures, bool keepHighlighted, out NXOpen.Selection.Response response, out int objectArray_arrayCount, out IntPtr objectArray);
        /// <summary>
        /// Mask-array overload of JA_UI_SELECT_select_objects. The MaskTriple array is marshaled as
        /// contiguous structs.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "X14JA_UI_SELECT_select_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_objects(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, NXOpen.Selection.SelectionAction action, bool includeFeatures, bool keepHighlighted, int maskArrayLength, NXOpen.Selection.MaskTriple[] maskArray, out NXOpen.Selection.Response response, out int objectArray_arrayCount, out IntPtr objectArray);
        /// <summary>
        /// Mask-array overload of JA_UI_SELECT_select_tagged_objects.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "X15JA_UI_SELECT_select_tagged_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_tagged_objects(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, NXOpen.Selection.SelectionAction action, bool includeFeatures, bool keepHighlighted, int maskArrayLength, NXOpen.Selection.MaskTriple[] maskArray, out NXOpen.Selection.Response response, out int objectArray_arrayCount, out IntPtr objectArray);
        /// <summary>
        /// Type-list overload. The SelectionType array is marshaled as its underlying integers.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "X16JA_UI_SELECT_select_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_objects(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, bool keepHighlighted, int typeArrayLength, NXOpen.Selection.SelectionType[] typeArray, out NXOpen.Selection.Response response, out int objectArray_arrayCount, out IntPtr objectArray);
        /// <summary>
        /// Type-list overload returning tagged objects.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "X17JA_UI_SELECT_select_tagged_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_tagged_objects(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, bool keepHighlighted, int typeArrayLength, NXOpen.Selection.SelectionType[] typeArray, out NXOpen.Selection.Response response, out int objectArray_arrayCount, out IntPtr objectArray);
        /// <summary>
        /// Flag overload of the single-object pick, used only by an obsolete wrapper.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "X18JA_UI_SELECT_select_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_object(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, bool includeFeatures, bool keepHighlighted, out NXOpen.Selection.Response response, out Tag @object, out NXOpen.Point3d cursor);
        /// <summary>
        /// Mask overload of the single-object pick, used only by an obsolete wrapper.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "X19JA_UI_SELECT_select_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_object(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, NXOpen.Selection.SelectionAction action, bool includeFeatures, bool keepHighlighted, int maskArrayLength, NXOpen.Selection.MaskTriple[] maskArray, out NXOpen.Selection.Response response, out Tag @object, out NXOpen.Point3d cursor);
        /// <summary>
        /// Mask overload of the tagged single pick.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "X20JA_UI_SELECT_select_tagged_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_tagged_object(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, NXOpen.Selection.SelectionAction action, bool includeFeatures, bool keepHighlighted, int maskArrayLength, NXOpen.Selection.MaskTriple[] maskArray, out NXOpen.Selection.Response response, out Tag @object, out NXOpen.Point3d cursor);
        /// <summary>
        /// Type-list overload of the single-object pick, used only by an obsolete wrapper.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "X21JA_UI_SELECT_select_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_object(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, bool keepHighlighted, int typeArrayLength, NXOpen.Selection.SelectionType[] typeArray, out NXOpen.Selection.Response response, out Tag @object, out NXOpen.Point3d cursor);
        /// <summary>
        /// Type-list overload of the tagged single pick.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "X22JA_UI_SELECT_select_tagged_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_tagged_object(IntPtr message, IntPtr title, NXOpen.Selection.SelectionScope scope, bool keepHighlighted, int typeArrayLength, NXOpen.Selection.SelectionType[] typeArray, out NXOpen.Selection.Response response, out Tag @object, out NXOpen.Point3d cursor);
        /// <summary>
        /// Feature pick import. It takes only the message pointer and the feature type.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_select_features", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_features(IntPtr message, NXOpen.Selection.SelectionFeatureType featType, out NXOpen.Selection.Response response, out int featureArray_arrayCount, out IntPtr featureArray);
        /// <summary>
        /// Returns a DialogResponse, a view tag and a position through out parameters.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_select_screen_position", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_select_screen_position(IntPtr message, out NXOpen.Selection.DialogResponse response, out Tag @object, out NXOpen.Point3d screenPosition);
        /// <summary>
        /// Count query with no handle.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_get_num_selected_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_get_num_selected_objects(out int numObjects);
        /// <summary>
        /// Indexed lookup returning a raw tag.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_get_selected_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_get_selected_object(int index, out Tag @object);
        /// <summary>
        /// Tagged indexed lookup returning a raw tag.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_get_selected_tagged_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_get_selected_tagged_object(int index, out Tag @object);
        /// <summary>
        /// The out bool carries MarshalAs U1, so it is read back as a single byte.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_is_global_selection_active", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_is_global_selection_active([MarshalAs(UnmanagedType.U1)] out bool globalSelectionIsActive);
        /// <summary>
        /// No parameters; only the status is returned.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_clear_global_selection_list", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_clear_global_selection_list();
        /// <summary>
        /// A single FilterMember passed by value.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_set_enabled_global_filter_member", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_set_enabled_global_filter_member(NXOpen.Select.FilterMember filterMember);
        /// <summary>
        /// Array form with an explicit length.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_set_enabled_global_filter_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_set_enabled_global_filter_members(int filterMemberArrayLength, NXOpen.Select.FilterMember[]  filterMembers);
        /// <summary>
        /// No parameters.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_reset_enabled_global_filter_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_reset_enabled_global_filter_members();
        /// <summary>
        /// The Tag array from ToTagArray is marshaled as a pointer to its first element, with the
        /// count before it.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_request_selections", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_request_selections(int selectCount, Tag[]  selectList);
        /// <summary>
        /// Same shape as the selection request import.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_request_deselections", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_request_deselections(int deselectCount, Tag[]  deselectList);
        /// <summary>
        /// The handle pointer, action, count and masks, in the order the wrapper supplies them.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_set_selection_mask", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_set_selection_mask(IntPtr select, NXOpen.Selection.SelectionAction action, int num, NXOpen.Selection.MaskTriple[] maskArray);
        /// <summary>
        /// The handle pointer and the select type.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_set_select_type", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_set_select_type(IntPtr select, NXOpen.Selection.UistylerSelectionType type);
        /// <summary>
        /// Both delegate parameters are marshaled as function pointers. The wrapper roots each one
        /// with GCHandle before the call.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_set_selection_callbacks", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_set_selection_callbacks(IntPtr select, _FilterCallback filterproc, _SelectionCallback selcb);
        /// <summary>
        /// Tagged-object counterpart of the callback registration import.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_set_tagged_object_selection_callbacks", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_set_tagged_object_selection_callbacks(IntPtr select, _FilterTaggedObjectCallback filterproc, _TaggedObjectSelectionCallback selcb);
        /// <summary>
        /// The class is passed as a raw handle pointer, and the status comes back as a one-byte
        /// bool.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_get_selection_status_of_user_defined_class", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_get_selection_status_of_user_defined_class(IntPtr udoClass, [MarshalAs(UnmanagedType.U1)] out bool selectionStatus);
        /// <summary>
        /// The class handle pointer and the new selectable flag.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_set_selection_status_of_user_defined_class", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_set_selection_status_of_user_defined_class(IntPtr udoClass, bool selectionStatus);
        /// <summary>
        /// The handle, count, tags and unhighlight flag.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_remove_from_selection_list", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_remove_from_selection_list(IntPtr select, int numObjs, Tag[]  objs, bool unhighlight);
        /// <summary>
        /// Same layout as the obsolete removal import.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_remove_tagged_objects_from_selection_list", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_remove_tagged_objects_from_selection_list(IntPtr select, int numObjs, Tag[]  objs, bool unhighlight);
        /// <summary>
        /// Only the handle pointer and the unhighlight flag.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_remove_all_from_selection_list", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_remove_all_from_selection_list(IntPtr select, bool unhighlight);
        /// <summary>
        /// The object is passed as a tag, and the answer is a one-byte out bool.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_is_object_in_selection_list", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_is_object_in_selection_list(IntPtr select, Tag @object, [MarshalAs(UnmanagedType.U1)] out bool inList);
        /// <summary>
        /// Returns the list count through an int out parameter.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_ask_selection_list_count", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_ask_selection_list_count(IntPtr select, out int count);
        /// <summary>
        /// The out count comes before the out pointer, matching the wrapper's argument order.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_ask_selection_object_list", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_ask_selection_object_list(IntPtr select, out int numObjects_arrayCount, out IntPtr numObjects);
        /// <summary>
        /// Same count and pointer layout as the obsolete list read.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_ask_selection_tagged_object_list", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_ask_selection_tagged_object_list(IntPtr select, out int numObjects_arrayCount, out IntPtr numObjects);
        /// <summary>
        /// The handle, count, tags and highlight flag.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_add_to_selection_list", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_add_to_selection_list(IntPtr select, int numObjs, Tag[]  objs, bool highlightFlag);
        /// <summary>
        /// Same layout as the obsolete add import.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_add_to_tagged_objects_selection_list", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_add_to_tagged_objects_selection_list(IntPtr select, int numObjs, Tag[]  objs, bool highlightFlag);
        /// <summary>
        /// The descriptor struct is marshaled back by value through the out parameter.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_ask_selection_descriptor", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_ask_selection_descriptor(IntPtr select, out NXOpen.Selection.SelectionDescriptor selDescriptor);
        /// <summary>
        /// The view tag comes before the position here, the reverse of the wrapper's public
        /// signature.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_ask_selection_cursor_position", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_ask_selection_cursor_position(IntPtr select, out Tag view, out NXOpen.Point3d position);
        /// <summary>
        /// The four positions come first and the view tag last.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_ask_selection_rectangle_position", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_ask_selection_rectangle_position(IntPtr select, out NXOpen.Point3d position1, out NXOpen.Point3d position2, out NXOpen.Point3d position3, out NXOpen.Point3d position4, out Tag view);
        /// <summary>
        /// Returns the new subscriber as a raw pointer. The wrapper turns IntPtr.Zero into null.
        /// </summary>
        [DllImport("libgeomint", EntryPoint = "XJA_UI_SELECT_CreateSelectionSubscriber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_SELECT_CreateSelectionSubscriber(out System.IntPtr subscriber);

    }
}
