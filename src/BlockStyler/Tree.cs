/*
 * Exposes a native tree and list control as a managed UIBlock. Each public member looks up this
 * block's native handle from its Tag, calls one exported function, turns a nonzero status into an
 * NXException, and maps returned node handles back to managed Node objects through
 * NXObjectManager. Outgoing strings become native text that is freed after the call. Event
 * handlers run the other way: the caller's delegate is wrapped in a nested adapter whose Execute
 * converts native pointers to managed objects, invokes it, and records any exception with JAM
 * instead of letting it escape into native code. Enum values cross the boundary as their integers.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using NXOpen.Utilities;
namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Tree keeps no managed fields; every getter asks the native control and every setter writes
    /// to it. Each member follows the same order: StartCall, SetLicenseContext, Lookup(Tag), the
    /// native call, then the status check. New members should keep that sequence, since every
    /// member shown here uses it before touching the native handle.
    /// </summary>
    public class Tree : UIBlock
    {
        /// <summary>
        /// Every import in this class returns an int status that callers treat as success only when
        /// it is zero, and out parameters are read only after that check. Strings are passed as
        /// IntPtr values built by JAM.ToText, so the CharSet setting does no string marshaling here
        /// or on any other import.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_CreateNode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_CreateNode(IntPtr tree, IntPtr displayText, out IntPtr node);

        /// <summary>
        /// NodeInsertOption crosses as its underlying int, so the explicit numbers on that enum
        /// must stay in step with what the native insert routine expects.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_InsertNode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_InsertNode(IntPtr tree, IntPtr newNode, IntPtr parentNode, IntPtr afterNode, NXOpen.BlockStyler.Tree.NodeInsertOption nodeInsertOption);

        /// <summary>
        /// A null managed node reaches this import as IntPtr.Zero; DeleteNode passes it through
        /// without a managed check.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_DeleteNode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_DeleteNode(IntPtr tree, IntPtr node);

        /// <summary>
        /// Selection flags go across unchanged; the managed wrapper does not consult whether the
        /// node is selectable before calling.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SelectNode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SelectNode(IntPtr tree, IntPtr node, bool isSelect, bool isOtherNodeAffected);

        /// <summary>
        /// Takes a count plus an array of native node pointers; the count must equal the array
        /// length, which SelectNodes guarantees by passing node.Length for the same array it
        /// converts.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SelectNodes", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SelectNodes(IntPtr tree, int nNodes, IntPtr[] node, bool isSelect, bool isOtherNodeAffected);

        /// <summary>
        /// Column IDs and positions are separate numbering schemes: the caller supplies the ID and
        /// the import reports back where the column landed as a position.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_InsertColumn", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_InsertColumn(IntPtr tree, int columnID, IntPtr columnTitle, int columnWidth, out int columnPosition);

        /// <summary>
        /// Hands back the title as a native text pointer that GetColumnTitle converts with
        /// JAM.ToStringFromText after a zero status.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_GetColumnTitle", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_GetColumnTitle(IntPtr tree, int columnID, out IntPtr columnHeaderTitle);

        /// <summary>
        /// The title is native text built and freed by SetColumnTitle around this call.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetColumnTitle", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetColumnTitle(IntPtr tree, int columnID, IntPtr columnHeaderTitle);

        /// <summary>
        /// Translates a visual position into the column ID that every other column import expects.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_GetColumnId", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_GetColumnId(IntPtr tree, int columnPosition, out int columnID);

        /// <summary>
        /// Inverse of the previous import: ID in, visual position out.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_GetColumnPosition", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_GetColumnPosition(IntPtr tree, int columnID, out int columnPosition);

        /// <summary>
        /// Width is an int in pixels, as described on GetColumnWidth.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_GetColumnWidth", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_GetColumnWidth(IntPtr tree, int columnID, out int columnWidth);

        /// <summary>
        /// No managed range check happens before this call; the width goes through as given.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetColumnWidth", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetColumnWidth(IntPtr tree, int columnID, int columnWidth);

        /// <summary>
        /// The out enum is filled as an int; C# does not range-check enums, so an integer outside
        /// the declared members would still be stored unchanged.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_GetColumnSortOption", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_GetColumnSortOption(IntPtr tree, int columnID, out NXOpen.BlockStyler.Tree.ColumnSortOption sortOption);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetColumnSortOption", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetColumnSortOption(IntPtr tree, int columnID, NXOpen.BlockStyler.Tree.ColumnSortOption sortOption);

        /// <summary>
        /// MarshalAs U1 reads the out flag as a single byte; every out bool in this class is
        /// declared the same way.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_GetColumnSortable", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_GetColumnSortable(IntPtr tree, int columnID, [MarshalAs(UnmanagedType.U1)] out bool isSortable);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetColumnSortable", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetColumnSortable(IntPtr tree, int columnID, bool isSortable);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_GetColumnVisible", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_GetColumnVisible(IntPtr tree, int columnID, [MarshalAs(UnmanagedType.U1)] out bool isVisible);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetColumnVisible", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetColumnVisible(IntPtr tree, int columnID, bool isVisible);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_GetColumnDisplayType", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_GetColumnDisplayType(IntPtr tree, int columnID, out NXOpen.BlockStyler.Tree.ColumnDisplay displayType);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetColumnDisplayType", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetColumnDisplayType(IntPtr tree, int columnID, NXOpen.BlockStyler.Tree.ColumnDisplay displayType);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_GetColumnResizePolicy", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_GetColumnResizePolicy(IntPtr tree, int columnID, out NXOpen.BlockStyler.Tree.ColumnResizePolicy resizePolicy);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetColumnResizePolicy", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetColumnResizePolicy(IntPtr tree, int columnID, NXOpen.BlockStyler.Tree.ColumnResizePolicy resizePolicy);

        /// <summary>
        /// The delay is a double in seconds, so 0.5 means half a second.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetPreSelectionTimeOut", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetPreSelectionTimeOut(IntPtr tree, double timeOut);

        /// <summary>
        /// Yields a count and a pointer to a block of node pointers; GetSelectedNodes walks that
        /// block and then releases it with JAM.SMFree.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_GetSelectedNodes", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_GetSelectedNodes(IntPtr tree, out int nNodes, out IntPtr nodes);

        /// <summary>
        /// Passing false suspends repainting until a later call passes true again, which lets many
        /// node edits be batched.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_Redraw", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_Redraw(IntPtr tree, bool redraw);

        /// <summary>
        /// Handler imports take a delegate, and the marshaler hands native code a function pointer
        /// for it. That pointer stays valid only while the delegate object itself is reachable,
        /// which is why each Set...Handler method pins its delegate with a GCHandle.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnExpandHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnExpandHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnExpandCallback cb);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnInsertColumnHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnInsertColumnHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnInsertColumnCallback cb);

        /// <summary>
        /// The native side expects an IntPtr back from this callback, which the state-icon adapter
        /// produces by converting the managed string.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetStateIconNameHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetStateIconNameHandler(IntPtr tree, NXOpen.BlockStyler.Tree._StateIconNameCallback cb);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnInsertNodeHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnInsertNodeHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnInsertNodeCallback cb);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnPreSelectHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnPreSelectHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnPreSelectCallback cb);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnDeleteNodeHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnDeleteNodeHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnDeleteNodeCallback cb);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnSelectHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnSelectHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnSelectCallback cb);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnStateChangeHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnStateChangeHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnStateChangeCallback cb);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetToolTipTextHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetToolTipTextHandler(IntPtr tree, NXOpen.BlockStyler.Tree._ToolTipTextCallback cb);

        /// <summary>
        /// The sort callback returns an int comparison result that the column sort adapter takes
        /// directly from the user delegate.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetColumnSortHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetColumnSortHandler(IntPtr tree, NXOpen.BlockStyler.Tree._ColumnSortCallback cb);

        /// <summary>
        /// The begin-edit callback answers with a BeginLabelEditState, returned as its integer
        /// value.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnBeginLabelEditHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnBeginLabelEditHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnBeginLabelEditCallback cb);

        /// <summary>
        /// The end-edit callback receives the edited text as a native pointer and answers with an
        /// EndLabelEditState.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnEndLabelEditHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnEndLabelEditHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnEndLabelEditCallback cb);

        /// <summary>
        /// The ask-edit callback answers with a ControlType that picks the edit control for the
        /// cell.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetAskEditControlHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetAskEditControlHandler(IntPtr tree, NXOpen.BlockStyler.Tree._AskEditControlCallback cb);

        /// <summary>
        /// stringArray is an array of native text pointers built by JAM.ToTextArray, and numStrings
        /// must equal its length.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetEditOptions", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetEditOptions(IntPtr tree, int numStrings, IntPtr[] stringArray, int defaultIndex);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnEditOptionSelectedHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnEditOptionSelectedHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnEditOptionSelectedCallback cb);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnMenuHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnMenuHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnMenuCallback cb);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnMenuSelectionHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnMenuSelectionHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnMenuSelectionCallback cb);

        /// <summary>
        /// The drag-allowed callback returns a Node.DragType, so its enum values cross as integers.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetIsDragAllowedHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetIsDragAllowedHandler(IntPtr tree, NXOpen.BlockStyler.Tree._IsDragAllowedCallback cb);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetIsDropAllowedHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetIsDropAllowedHandler(IntPtr tree, NXOpen.BlockStyler.Tree._IsDropAllowedCallback cb);

        /// <summary>
        /// The drop callback returns a byte rather than a bool; the drop adapter converts the
        /// managed bool to 1 or 0.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnDropHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnDropHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnDropCallback cb);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnDropMenuHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnDropMenuHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnDropMenuCallback cb);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetOnDefaultActionHandler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetOnDefaultActionHandler(IntPtr tree, NXOpen.BlockStyler.Tree._OnDefaultActionCallback cb);

        /// <summary>
        /// The menu comes back as a raw handle rather than a tagged object, which is why CreateMenu
        /// wraps it in TreeListMenu directly instead of going through NXObjectManager.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_CreateMenu", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_CreateMenu(IntPtr tree, out IntPtr menu);

        /// <summary>
        /// Receives TreeListMenu.Handle directly, or IntPtr.Zero for a null menu.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_SetMenu", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_SetMenu(IntPtr tree, IntPtr menu);

        /// <summary>
        /// The copy is returned as a new node handle that CopyNode maps to a managed Node.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_CopyNode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_CopyNode(IntPtr tree, IntPtr sourceNode, out IntPtr copiedNode);

        /// <summary>
        /// Returns a count and a native string array that GetSelectionModeMembers converts in one
        /// call.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_selection_mode_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_selection_mode_members(IntPtr tree, out int numMembers, out IntPtr membersStrings);

        /// <summary>
        /// The stretch flags are read and written through separate get and set imports, the pattern
        /// used by every property below.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_can_stretch_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_can_stretch_height(IntPtr tree, [MarshalAs(UnmanagedType.U1)] out bool stretchHeight);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_can_stretch_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_can_stretch_height(IntPtr tree, bool stretchHeight);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_can_stretch_width", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_can_stretch_width(IntPtr tree, [MarshalAs(UnmanagedType.U1)] out bool stretchWidth);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_can_stretch_width", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_can_stretch_width(IntPtr tree, bool stretchWidth);

        /// <summary>
        /// Reads a single handle, so unlike GetSelectedNodes there is no native block to walk or
        /// free.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_FirstSelectedNode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_FirstSelectedNode(IntPtr tree, out IntPtr node);

        /// <summary>
        /// Height and width are ints in pixels with no managed range check in either direction.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_height(IntPtr tree, out int height);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_height(IntPtr tree, int height);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_localize", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_localize(IntPtr tree, [MarshalAs(UnmanagedType.U1)] out bool localize);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_localize", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_localize(IntPtr tree, bool localize);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_maximum_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_maximum_height(IntPtr tree, out int maxHeight);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_maximum_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_maximum_height(IntPtr tree, int maxHeight);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_maximum_width", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_maximum_width(IntPtr tree, out int maxWidth);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_maximum_width", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_maximum_width(IntPtr tree, int maxWidth);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_minimum_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_minimum_height(IntPtr tree, out int minHeight);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_minimum_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_minimum_height(IntPtr tree, int minHeight);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_minimum_width", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_minimum_width(IntPtr tree, out int minWidth);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_minimum_width", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_minimum_width(IntPtr tree, int minWidth);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_NumberOfColumns", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_NumberOfColumns(IntPtr tree, out int columnNumber);

        /// <summary>
        /// The root node handle is resolved the same way as other nodes, through Lookup and
        /// NXObjectManager.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_RootNode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_RootNode(IntPtr tree, out IntPtr node);

        /// <summary>
        /// Takes a column ID, not a position.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_scroll_frozen_column", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_scroll_frozen_column(IntPtr tree, out int scrollFrozenColumn);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_scroll_frozen_column", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_scroll_frozen_column(IntPtr tree, int scrollFrozenColumn);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_scroll_line_number", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_scroll_line_number(IntPtr tree, out int scrollLineNumber);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_scroll_line_number", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_scroll_line_number(IntPtr tree, int scrollLineNumber);

        /// <summary>
        /// The selection mode travels as text in both directions instead of as an enum.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_selection_mode_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_selection_mode_as_string(IntPtr tree, out IntPtr enumString);

        /// <summary>
        /// Takes native text that the SelectionModeAsString setter builds and frees around the
        /// call.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_selection_mode_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_selection_mode_as_string(IntPtr tree, IntPtr enumString);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_show_expand_collapse_marker", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_show_expand_collapse_marker(IntPtr tree, [MarshalAs(UnmanagedType.U1)] out bool show);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_show_expand_collapse_marker", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_show_expand_collapse_marker(IntPtr tree, bool show);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_show_header", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_show_header(IntPtr tree, [MarshalAs(UnmanagedType.U1)] out bool show);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_show_header", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_show_header(IntPtr tree, bool show);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_show_multiple_columns", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_show_multiple_columns(IntPtr tree, [MarshalAs(UnmanagedType.U1)] out bool show);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_show_multiple_columns", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_show_multiple_columns(IntPtr tree, bool show);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_show_tool_tips", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_show_tool_tips(IntPtr tree, [MarshalAs(UnmanagedType.U1)] out bool show);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_show_tool_tips", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_show_tool_tips(IntPtr tree, bool show);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_sort_root_nodes", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_sort_root_nodes(IntPtr tree, [MarshalAs(UnmanagedType.U1)] out bool sort);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_sort_root_nodes", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_sort_root_nodes(IntPtr tree, bool sort);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_get_width", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_get_width(IntPtr tree, out int width);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_TREE_set_width", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_TREE_set_width(IntPtr tree, int width);
        // class members
        protected internal Tree()
        {
        }
        /// <summary>
        /// Only forwards to UIBlock's initialization. Tree adds no managed state of its own to set
        /// up, because all of its settings live in the native control.
        /// </summary>
        internal void initialize()
        {
            // Base setup must run before any member uses Tag, since every call here resolves the
            // native handle from it.
            base.initialize();
        }

        /// <summary>
        /// Createa a new node in Tree with the given label
        /// </summary>
        /// <returns>Created node</returns>
        /// 
        /// <param name="displayText">Text displayed in the left most column of the new node</param>
        public Node CreateNode(string displayText)
        {
            // These two JAM calls open every public member before any native work; the same pair
            // repeats throughout the class.
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The label becomes native text owned by this method; it must be released with
            // TextFree whatever the native call returns.
            IntPtr displayText_ntv = JAM.ToText(displayText);
            IntPtr node_ntv;
            // JAM.Lookup(Tag) resolves this block's native handle on each call, so no handle is
            // cached in the managed object.
            int error_ntv = JA_TREE_CreateNode(JAM.Lookup(Tag), displayText_ntv, out node_ntv);
            // The text is freed before the status check so that it is released even when an
            // exception follows.
            JAM.TextFree(displayText_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            // The new node handle is mapped to its managed Node through NXObjectManager. The cast
            // assumes the registered object is a Node, and the node is not yet part of the tree
            // until InsertNode places it.
            return (Node)NXObjectManager.Get(JAM.Lookup(node_ntv));
        }

        /// <summary>
        /// Takes a Node which was previously created by calling Tree.CreateNode() and adds it to the
        /// specified parent Node in the Tree structure
        /// 
        /// If adding a node using node_insert_sort insert mode (NodeInsertOption.Sort) the node will be placed with the rest of
        /// the sibling nodes in ascending order.  Sorting is case sensitive.
        /// </summary>
        /// 
        /// <param name="newNode">The new node</param>
        /// <param name="parentNode">The paranet of the new node</param>
        /// <param name="afterNode">Used if NodeInsertOption is NodeInsertOption.Last or NodeInsertOption.Sort.  If specified, then
        /// the new node will be placed after this Node (if the parentNode is the parent of this node).</param>
        /// <param name="nodeInsertOption">Specifies how the given node should be inserted in regards to all
        /// other siblings</param>
        public void InsertNode(Node newNode, Node parentNode, Node afterNode, NodeInsertOption nodeInsertOption)
        {
            // Same opening pair as every member; InsertNode expects a node produced earlier by
            // CreateNode or CopyNode.
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Each null argument becomes IntPtr.Zero, leaving the native side to decide what a
            // missing parent or missing afterNode means. afterNode is passed for every option even
            // though the summary says it is used only with Last and Sort.
            int error_ntv = JA_TREE_InsertNode(JAM.Lookup(Tag), newNode == null ? (IntPtr.Zero) : JAM.Lookup(newNode.Tag), parentNode == null ? (IntPtr.Zero) : JAM.Lookup(parentNode.Tag), afterNode == null ? (IntPtr.Zero) : JAM.Lookup(afterNode.Tag), nodeInsertOption);
            // Any nonzero status becomes an NXException built from that code; no managed record of
            // the insert exists to roll back.
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Permanently deletes the Node and its nested children from the structure of this Tree
        /// </summary>
        /// 
        /// <param name="node">The node to remove</param>
        public void DeleteNode(Node node)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The node and its children are removed natively. This method does nothing to managed
            // Node references obtained earlier, so those objects remain in the caller's hands
            // after the call.
            int error_ntv = JA_TREE_DeleteNode(JAM.Lookup(Tag), node == null ? (IntPtr.Zero) : JAM.Lookup(node.Tag));
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Sets the specified node's state to selected, if the node is selectable
        /// 
        /// If a node's state is not selectable, then it will not visually appear as selectable in the Tree, but you can still
        /// use this function to set its state
        /// </summary>
        /// 
        /// <param name="node">Node to be selected and deselected</param>
        /// <param name="isSelect">If true, the node will be selected; otherwise it will be deselected</param>
        /// <param name="isOtherNodeAffected">If true, this call will affect all other nodes in the same Tree. Otherwise, it
        /// will only affect this node. For example, if the Tree is a one-select Tree, and this function is called with
        /// isSelect false and isOtherNodeAffected true, then the System will treat this call as deselect all other nodes in the tree</param>
        public void SelectNode(Node node, bool isSelect, bool isOtherNodeAffected)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Both flags pass straight through. The managed side does not check whether the node
            // is selectable, which matches the summary that unselectable nodes can still have
            // their state set.
            int error_ntv = JA_TREE_SelectNode(JAM.Lookup(Tag), node == null ? (IntPtr.Zero) : JAM.Lookup(node.Tag), isSelect, isOtherNodeAffected);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// See SelectNode
        /// </summary>
        /// 
        /// <param name="node"></param>
        /// <param name="isSelect"></param>
        /// <param name="isOtherNodeAffected"></param>
        public void SelectNodes(Node[] node, bool isSelect, bool isOtherNodeAffected)
        {
            // SelectNodes applies one pair of flags to every node in the array in a single native
            // call rather than looping over SelectNode.
            JAM.StartCall();
            JAM.SetLicenseContext();
            // node.Length is read in the argument list, so a null array throws
            // NullReferenceException before the native call. An empty array sends a count of 0.
            int error_ntv = JA_TREE_SelectNodes(JAM.Lookup(Tag), node.Length, JAM.ToPointerArray(node), isSelect, isOtherNodeAffected);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Inserts a new column into this Tree. This will only insert the column's header for this column (column title).
        /// In order to insert actual command label-like data into this column, each node that you add to this tree needs
        /// to have a label for this column (set with Node.SetNodeText())
        /// </summary>
        /// 
        /// <param name="columnID">Should be set to 0 on the first call to InsertColumn. On subsequent calls
        /// to this function, it will be set to the ID that was last given to this function from the last time the function was
        /// called plus one (1)</param>
        /// <param name="columnTitle">The header displayed on the top of the column. (Will set only if show_header is true)</param>
        /// <param name="columnWidth">The width of the column in pixels</param>
        /// <returns>The column index (relative to the list of columns). If you are inserting a new column into an existing
        /// list of columns, the index of the new column may be greater than the column ID for the column</returns>
        public int InsertColumn(int columnID, string columnTitle, int columnWidth)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The position is filled by the native call and returned only after the status check.
            int columnPosition;
            IntPtr columnTitle_ntv = JAM.ToText(columnTitle);
            // The returned position need not equal columnID. Later column calls take the ID, and
            // GetColumnId and GetColumnPosition convert between the two schemes.
            int error_ntv = JA_TREE_InsertColumn(JAM.Lookup(Tag), columnID, columnTitle_ntv, columnWidth, out columnPosition);
            // The title text is freed before the status check so it is released on failure too.
            JAM.TextFree(columnTitle_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            // Position, not ID, comes back; keep the ID you passed in for later per-column calls.
            return columnPosition;
        }

        /// <summary>
        /// Returns the header title for the specified column
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <returns>The label displayed in the column header</returns>
        public string GetColumnTitle(int columnID)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr columnHeaderTitle_ntv;
            // On a nonzero status the out pointer is never read; the throw happens first.
            int error_ntv = JA_TREE_GetColumnTitle(JAM.Lookup(Tag), columnID, out columnHeaderTitle_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            // Converts the native title into a managed string only after a zero status.
            return JAM.ToStringFromText(columnHeaderTitle_ntv);
        }

        /// <summary>
        /// Sets the header title for the specified column
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <param name="columnHeaderTitle">Custom label for the column title</param>
        public void SetColumnTitle(int columnID, string columnHeaderTitle)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr columnHeaderTitle_ntv = JAM.ToText(columnHeaderTitle);
            // The header text is converted, sent and freed on every call, even when ShowHeader is
            // false and the title is not displayed.
            int error_ntv = JA_TREE_SetColumnTitle(JAM.Lookup(Tag), columnID, columnHeaderTitle_ntv);
            // The text is released before the possible throw, matching CreateNode and
            // InsertColumn.
            JAM.TextFree(columnHeaderTitle_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Returns the columnID given a column position
        /// </summary>
        /// 
        /// <param name="columnPosition">The column position</param>
        /// <returns>column ID</returns>
        public int GetColumnId(int columnPosition)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int columnID;
            // columnPosition is the visual index among columns; the returned ID is what
            // SetColumnWidth, SetColumnVisible and the other column members expect.
            int error_ntv = JA_TREE_GetColumnId(JAM.Lookup(Tag), columnPosition, out columnID);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            // The returned ID is read only after a zero status.
            return columnID;
        }

        /// <summary>
        /// Returns the column position (relative to the list of columns) given a column ID
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <returns>position of the column in the tree layout relative to the other columns</returns>
        public int GetColumnPosition(int columnID)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int columnPosition;
            // Use this when a user-facing position is needed from an ID kept since InsertColumn.
            int error_ntv = JA_TREE_GetColumnPosition(JAM.Lookup(Tag), columnID, out columnPosition);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            return columnPosition;
        }

        /// <summary>
        /// Returns the width in pixels of the given column
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <returns>The width of the column in pixels</returns>
        public int GetColumnWidth(int columnID)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int columnWidth;
            // The width is returned in pixels exactly as the native control reports it; no scaling
            // happens here.
            int error_ntv = JA_TREE_GetColumnWidth(JAM.Lookup(Tag), columnID, out columnWidth);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            return columnWidth;
        }

        /// <summary>
        /// Sets the width in pixels of the given column
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <param name="columnWidth">Width of the column</param>
        public void SetColumnWidth(int columnID, int columnWidth)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Negative or zero widths are not filtered in managed code; whether they are accepted
            // is decided by the native call, and a nonzero status throws.
            int error_ntv = JA_TREE_SetColumnWidth(JAM.Lookup(Tag), columnID, columnWidth);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Returns the sort option for the specified column (will only work if the specified column is sortable)
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <returns>How the column will be sorted when the user chooses to sort by the column</returns>
        public ColumnSortOption GetColumnSortOption(int columnID)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            ColumnSortOption sortOption;
            // The out enum receives the native integer; per the summary, the value is meaningful
            // only for a sortable column.
            int error_ntv = JA_TREE_GetColumnSortOption(JAM.Lookup(Tag), columnID, out sortOption);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            return sortOption;
        }

        /// <summary>
        /// Sets the sort option for the specified column (will only work if the specified column is sortable)
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <param name="sortOption">How the column will be sorted when the user chooses to sort by the column</param>
        public void SetColumnSortOption(int columnID, ColumnSortOption sortOption)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The option crosses as its int (Unsorted 0, Ascending 1, Descending 2); per the
            // summary it has effect only when the column is sortable, so set SetColumnSortable
            // first.
            int error_ntv = JA_TREE_SetColumnSortOption(JAM.Lookup(Tag), columnID, sortOption);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Returns whether or not the column is sortable (user can choose to sort the column if it is sortable)
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <returns>true if the column is sortable</returns>
        public bool GetColumnSortable(int columnID)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            bool isSortable;
            // The flag is read as one byte because of the U1 marshaling on the import.
            int error_ntv = JA_TREE_GetColumnSortable(JAM.Lookup(Tag), columnID, out isSortable);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            return isSortable;
        }

        /// <summary>
        /// Sets whether of not the specified column is sortable (user can choose to sort the column if it is sortable)
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <param name="isSortable">true if column is sortable, false otherwise</param>
        public void SetColumnSortable(int columnID, bool isSortable)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Enabling sorting here lets header clicks reach the handler registered with
            // SetColumnSortHandler.
            int error_ntv = JA_TREE_SetColumnSortable(JAM.Lookup(Tag), columnID, isSortable);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Returns whether or not the column is visible
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <returns>True if the column is visible, false if it is hidden</returns>
        public bool GetColumnVisible(int columnID)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            bool isVisible;
            // Reports visibility by column ID, so hiding a column does not change the IDs used
            // elsewhere.
            int error_ntv = JA_TREE_GetColumnVisible(JAM.Lookup(Tag), columnID, out isVisible);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            return isVisible;
        }

        /// <summary>
        /// Sets whether or not the column is visible
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <param name="isVisible">True if the column is visible, false if it is hidden</param>
        public void SetColumnVisible(int columnID, bool isVisible)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Visibility is stored natively; there is no managed cache to keep in sync.
            int error_ntv = JA_TREE_SetColumnVisible(JAM.Lookup(Tag), columnID, isVisible);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Returns the display type
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <returns>The specified column's display type</returns>
        public ColumnDisplay GetColumnDisplayType(int columnID)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            ColumnDisplay displayType;
            // Returns Text (0) or Icon (1) as the native integer mapped onto ColumnDisplay.
            int error_ntv = JA_TREE_GetColumnDisplayType(JAM.Lookup(Tag), columnID, out displayType);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            return displayType;
        }

        /// <summary>
        /// Sets the column display type
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <param name="displayType">Type of display</param>
        public void SetColumnDisplayType(int columnID, ColumnDisplay displayType)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The display type crosses as its integer value.
            int error_ntv = JA_TREE_SetColumnDisplayType(JAM.Lookup(Tag), columnID, displayType);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Returns the resize policy for the specified column
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <returns>The specified column's width is constant (ColumnResizePolicy.ConstantWidth), resizes with
        /// contents (ColumnResizePolicy.ResizeWithContents), or resizes with the size of the Tree</returns>
        public ColumnResizePolicy GetColumnResizePolicy(int columnID)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            ColumnResizePolicy resizePolicy;
            // The native integer maps onto ConstantWidth (0), ResizeWithContents (1) or
            // ResizeWithTree (2).
            int error_ntv = JA_TREE_GetColumnResizePolicy(JAM.Lookup(Tag), columnID, out resizePolicy);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            return resizePolicy;
        }

        /// <summary>
        /// Sets the specified column's width to either resize with contents (choose this if the width of the data being displayed
        /// seldom changes), constant width, or resize with the size of the Tree
        /// </summary>
        /// 
        /// <param name="columnID">ID of the column</param>
        /// <param name="resizePolicy">Width is constant, resizes with contents, or resizes with the size of the Tree</param>
        public void SetColumnResizePolicy(int columnID, ColumnResizePolicy resizePolicy)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // With ConstantWidth the width set through SetColumnWidth or InsertColumn stays fixed;
            // the other two policies let the control change it.
            int error_ntv = JA_TREE_SetColumnResizePolicy(JAM.Lookup(Tag), columnID, resizePolicy);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Sets the amount of time in seconds the user has before default selection is made with when
        /// SelectionMode.PreSelectiveExtended is on
        /// 
        /// Directs the Tree widget to make an automatic selection after a specified delay. This allows the user to pre-select an
        /// item. then after delay time has elapsed, the pre-selected item becomes selected. This way the user does not have to
        /// click item to make selection
        /// </summary>
        /// 
        /// <param name="timeOut">The delay time in seconds</param>
        public void SetPreSelectionTimeOut(double timeOut)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The delay is sent in seconds as a double, so 0.25 means a quarter second. No clamp
            // is applied to zero or negative values before the native call.
            int error_ntv = JA_TREE_SetPreSelectionTimeOut(JAM.Lookup(Tag), timeOut);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Query for the selected nodes in this Tree
        /// </summary>
        /// 
        /// <returns>The selected nodes in this Tree</returns>
        public Node[] GetSelectedNodes()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            Node[] nodes;
            int nNodes;
            IntPtr nodes_ntv = IntPtr.Zero;
            // On a nonzero status the method throws before reading or freeing the returned block.
            int error_ntv = JA_TREE_GetSelectedNodes(JAM.Lookup(Tag), out nNodes, out nodes_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            // The array is sized from the native count, so zero selected nodes gives an empty
            // array rather than null.
            nodes = new Node[nNodes];
            {
                // Pointer arithmetic needs an unsafe context, so this assembly must be compiled
                // with unsafe code allowed.
                unsafe
                {
                    // Walks exactly nNodes entries; for nNodes = 0 the body never runs.
                    for (int inx = 0; inx < nNodes; inx++)
                    {
                        // The block is treated as an array of pointer-sized slots. With nNodes =
                        // 3, slots 0, 1 and 2 are read at byte offsets 0, IntPtr.Size and 2 ×
                        // IntPtr.Size, so 0, 8 and 16 in a 64-bit process.
                        IntPtr nodes_inx = (IntPtr)((void **)nodes_ntv.ToPointer())[inx];
                        // Each native handle is mapped to its managed Node in the same order as
                        // the native block.
                        nodes[inx] = (Node)NXObjectManager.Get(JAM.Lookup(nodes_inx));
                    }
                }
            }
            // The block is released only after every slot has been read, since freeing it earlier
            // would leave the loop reading released memory. This call also runs when nNodes is 0.
            JAM.SMFree(nodes_ntv);
            // The managed array holds Node objects only, so the caller needs nothing from the
            // freed native block.
            return nodes;
        }

        /// <summary>
        /// This function NXOpen.BlockStyler.Tree::Redraw() lets you control when the Tree widget should be redrawn. Setting
        /// this flag to false will prevent the widget from redrawing itself. This improves performance when making several changes
        /// to the Tree at once. Ensure that this flag is set back to true after all updates to Tree are made.
        /// </summary>
        /// 
        /// <param name="redraw">Should this Tree widget redraw itself</param>
        public void Redraw(bool redraw)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Calls with false and true should be paired around a batch of edits; the wrapper
            // itself keeps no count of nesting.
            int error_ntv = JA_TREE_Redraw(JAM.Lookup(Tag), redraw);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when the user expands a node in the tree
        /// </summary>
        /// 
        /// <param name="cb">setOnExpand callback</param>
        public void SetOnExpandHandler(OnExpandCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The caller's delegate is wrapped in an adapter, and the adapter's Execute is bound
            // to the native-shaped delegate type that the import expects. A null cb is accepted
            // here; it fails only when the adapter invokes it, and that exception is captured like
            // any other.
            _OnExpandCallback cb_ntv = new _OnExpandCallback(new _TreeOnExpandCallbackAdapter(cb).Execute);
            // Native code holds only a function pointer, so the GCHandle keeps a strong reference
            // to cb_ntv. Without it the collector could reclaim the delegate, and a later callback
            // would call into a collected delegate. The handle is not stored or released in this
            // method, so the delegate stays reachable from then on.
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            // Registration happens after the handle is taken, so the delegate is already rooted
            // when native code first sees it.
            int error_ntv = JA_TREE_SetOnExpandHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when the InsertColumn function is called
        /// </summary>
        /// 
        /// <param name="cb">setOnInsertColumn callback</param>
        public void SetOnInsertColumnHandler(OnInsertColumnCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The adapter passes a node and a column ID to the user delegate; both handles are
            // resolved inside the adapter's try block.
            _OnInsertColumnCallback cb_ntv = new _OnInsertColumnCallback(new _TreeOnInsertColumnCallbackAdapter(cb).Execute);
            // The same rooting step as every handler registration in this class; each call
            // allocates a new adapter and handle.
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnInsertColumnHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when the state icon should display when the next state occurs. Only if a node is set
        /// to show its StateIcon.
        /// </summary>
        /// 
        /// <param name="cb">setStateIconName callback</param>
        public void SetStateIconNameHandler(StateIconNameCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // This adapter returns a value: the managed icon name is converted with
            // JAM.ToLocaleString for native code. If the user delegate throws, native code
            // receives IntPtr.Zero instead.
            _StateIconNameCallback cb_ntv = new _StateIconNameCallback(new _TreeStateIconNameCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetStateIconNameHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when the InsertNode function is called
        /// </summary>
        /// 
        /// <param name="cb">setOnInsertNode callback</param>
        public void SetOnInsertNodeHandler(OnInsertNodeCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The insert-node adapter has the same two-pointer shape as the expand adapter and
            // returns nothing to native code.
            _OnInsertNodeCallback cb_ntv = new _OnInsertNodeCallback(new _TreeOnInsertNodeCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnInsertNodeHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when the pre-select slection mode is used and the user selects a node and waits
        /// while a mouse button is still pressed down after a specified delay time
        /// </summary>
        /// 
        /// <param name="cb">setOnPreSelect callback</param>
        public void SetOnPreSelectHandler(OnPreSelectCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The pre-select adapter's selected flag is marshaled as a single byte, matching the
            // U1 attribute on the native delegate type.
            _OnPreSelectCallback cb_ntv = new _OnPreSelectCallback(new _TreeOnPreSelectCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnPreSelectHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when the DeleteNode function is called
        /// </summary>
        /// 
        /// <param name="cb">setOnDeleteNode callback</param>
        public void SetOnDeleteNodeHandler(OnDeleteNodeCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The delete-node adapter resolves the node handle inside its try block, so a lookup
            // failure during deletion is recorded rather than thrown into native code.
            _OnDeleteNodeCallback cb_ntv = new _OnDeleteNodeCallback(new _TreeOnDeleteNodeCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnDeleteNodeHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when a user selects an item (highlights the item with the left mouse button). Only if
        /// the selection mode is enabled for the specific node.
        /// </summary>
        /// 
        /// <param name="cb">setOnSelect callback</param>
        public void SetOnSelectHandler(OnSelectCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The select adapter receives the column and the new selected state; both selecting
            // and deselecting go through this one handler.
            _OnSelectCallback cb_ntv = new _OnSelectCallback(new _TreeOnSelectCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnSelectHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when the state icon should display when the next state occurs. Only if a node is set
        /// to show its state icon.
        /// </summary>
        /// 
        /// <param name="cb">setOnStateChange callback</param>
        public void SetOnStateChangeHandler(OnStateChangeCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The state-change adapter passes the state as a plain int with no mapping to an enum.
            _OnStateChangeCallback cb_ntv = new _OnStateChangeCallback(new _TreeOnStateChangeCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnStateChangeHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback must be set to enable nodes to show different tooltip text depending on cell the mouse is hovering over
        /// </summary>
        /// 
        /// <param name="cb">setToolTipText callback</param>
        public void SetToolTipTextHandler(ToolTipTextCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The tooltip adapter converts the returned string to locale text; an exception in the
            // user delegate leaves the native side with IntPtr.Zero for that cell.
            _ToolTipTextCallback cb_ntv = new _ToolTipTextCallback(new _TreeToolTipTextCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetToolTipTextHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when the sortable column's header is clicked
        /// </summary>
        /// 
        /// <param name="cb">setColumnSort callback</param>
        public void SetColumnSortHandler(ColumnSortCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The sort adapter returns the delegate's int unchanged: negative, zero or positive
            // orders node1 before, level with, or after node2. An exception yields 0, so those two
            // nodes compare as equal for that comparison.
            _ColumnSortCallback cb_ntv = new _ColumnSortCallback(new _TreeColumnSortCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetColumnSortHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered some node is ready to enter edit mode. Ask whether or not to allow editing of the node
        /// </summary>
        /// 
        /// <param name="cb">setOnBeginLabelEdit callback</param>
        public void SetOnBeginLabelEditHandler(OnBeginLabelEditCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // If the user delegate throws, the adapter answers BeginLabelEditState.Allow, so a
            // failing handler does not by itself block editing.
            _OnBeginLabelEditCallback cb_ntv = new _OnBeginLabelEditCallback(new _TreeOnBeginLabelEditCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnBeginLabelEditHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when a node is done being edited. Ask whether or not to allow the new text to replace
        /// the old text in the cell
        /// </summary>
        /// 
        /// <param name="cb">setOnEndLabelEdit callback</param>
        public void SetOnEndLabelEditHandler(OnEndLabelEditCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The adapter converts the edited text from native locale text before calling the
            // delegate; if that call throws, AcceptText is returned and the edit is kept.
            _OnEndLabelEditCallback cb_ntv = new _OnEndLabelEditCallback(new _TreeOnEndLabelEditCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnEndLabelEditHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when the user wants to edit the specified node. Prompts for the type of edit the user
        /// is allowed to perform
        /// </summary>
        /// 
        /// <param name="cb">setOnAskEditControl callback</param>
        public void SetAskEditControlHandler(AskEditControlCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // On an exception the adapter answers ControlType.None, so no edit control is offered
            // for that cell.
            _AskEditControlCallback cb_ntv = new _AskEditControlCallback(new _TreeAskEditControlCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetAskEditControlHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Set the options for the nodes in this Tree
        /// </summary>
        /// 
        /// <param name="stringArray">Character array of all options. These strings will be the options that will appear in the
        /// drop down menu.</param>
        /// <param name="defaultIndex">If the stringArray is defined, this is the default text index. (-1 means nothing  will be
        /// selected)</param>
        public void SetEditOptions(string[] stringArray, int defaultIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Each option becomes native text; the array is released with FreeTextArray below, not
            // with TextFree per item.
            IntPtr[] stringArray_ntv = JAM.ToTextArray(stringArray);
            // stringArray.Length is evaluated in the argument list, so a null array throws before
            // the native call. With options A, B and C, a defaultIndex of 2 makes C the default,
            // and -1 selects none.
            int error_ntv = JA_TREE_SetEditOptions(JAM.Lookup(Tag), stringArray.Length, stringArray_ntv, defaultIndex);
            // The options are released before the status check so they are freed on failure as
            // well.
            JAM.FreeTextArray(stringArray_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when the user selects an item from the edit options drop down menu (triggered when the user
        /// double clicks a node)
        /// </summary>
        /// 
        /// <param name="cb">setOnEditOptionSelected callback</param>
        public void SetOnEditOptionSelectedHandler(OnEditOptionSelectedCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // This adapter passes the chosen index, the option text converted from locale text,
            // and the control type. On an exception it answers EditControlOption.Accept.
            _OnEditOptionSelectedCallback cb_ntv = new _OnEditOptionSelectedCallback(new _TreeOnEditOptionSelectedCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnEditOptionSelectedHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when the user right-clicks on a cell in the Tree
        /// </summary>
        /// 
        /// <param name="cb">onMenu callback</param>
        public void SetOnMenuHandler(OnMenuCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The menu adapter only notifies; it returns nothing, so the menu contents must
            // already be attached through CreateMenu and SetMenu.
            _OnMenuCallback cb_ntv = new _OnMenuCallback(new _TreeOnMenuCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnMenuHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when the pop-up menu items are selected after the clicked (Tree.SetOnMenuHandler())
        /// </summary>
        /// 
        /// <param name="cb">setOnMenuSelection callback</param>
        public void SetOnMenuSelectionHandler(OnMenuSelectionCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The menu-selection adapter passes the clicked item's ID along with the node it was
            // opened on.
            _OnMenuSelectionCallback cb_ntv = new _OnMenuSelectionCallback(new _TreeOnMenuSelectionCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnMenuSelectionHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when a cell is dragged to determine if the drag is allowed. Can use to enable select-drag
        /// of items in Tree, as well as prompt for the type of drag (move or copy) to allow
        /// </summary>
        /// 
        /// <param name="cb">isDragAllowed callback</param>
        public void SetIsDragAllowedHandler(IsDragAllowedCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The drag adapter returns Node.DragType.None when the user delegate throws, which
            // refuses that drag.
            _IsDragAllowedCallback cb_ntv = new _IsDragAllowedCallback(new _TreeIsDragAllowedCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetIsDragAllowedHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when a cell has been dragged from its position to a new position in the tree to determine
        /// if the drop is allowed. Can tell tree to disable drop to specific areas of the Tree, such as cells that are not editable
        /// </summary>
        /// 
        /// <param name="cb">isDropAllowed callback</param>
        public void SetIsDropAllowedHandler(IsDropAllowedCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The drop-allowed adapter also falls back to Node.DropType.None on an exception,
            // refusing the drop on that target.
            _IsDropAllowedCallback cb_ntv = new _IsDropAllowedCallback(new _TreeIsDropAllowedCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetIsDropAllowedHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when a cell has been dragged from one position to a new position in the tree. If the Tree
        /// is a copy drag tree, then this callback must perform the insert of the specified node in the new position in the tree, as
        /// well as the removal of the node from its old position in the tree
        /// </summary>
        /// 
        /// <param name="cb">setOnDrop callback</param>
        public void SetOnDropHandler(OnDropCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The drop adapter turns the native node list into a Node array and converts the
            // delegate's bool to a byte: true becomes 1 and false becomes 0. An exception returns
            // 0, the same as false.
            _OnDropCallback cb_ntv = new _OnDropCallback(new _TreeOnDropCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnDropHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when a node is dragged from its position to a new position in the tree and the
        /// Node.DoesDropAskForMenu() state is set to true. This function gives you the opportunity to create a menu or create and
        /// modify the menu's item states
        /// </summary>
        /// 
        /// <param name="cb">setOnDropMenu callback</param>
        public void SetOnDropMenuHandler(OnDropMenuCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The drop-menu adapter passes both the dragged node and the target node with their
            // column IDs and expects no return value.
            _OnDropMenuCallback cb_ntv = new _OnDropMenuCallback(new _TreeOnDropMenuCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnDropMenuHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// This callback will be triggered when a the user presses one of the following: the space bar, return on the keyboard or left-clicks the mouse
        /// </summary>
        /// 
        /// <param name="cb">setOnDefaultAction callback</param>
        public void SetOnDefaultActionHandler(OnDefaultActionCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The default-action adapter follows the same notify-only shape as the menu adapter.
            _OnDefaultActionCallback cb_ntv = new _OnDefaultActionCallback(new _TreeOnDefaultActionCallbackAdapter(cb).Execute);
            GCHandle cb_gch = GCHandle.Alloc(cb_ntv);
            int error_ntv = JA_TREE_SetOnDefaultActionHandler(JAM.Lookup(Tag), cb_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Creates a new TreeListMenu after this function is called, you must use SetMenu() to
        /// set the menu to its associated context menu
        /// </summary>
        /// 
        /// <returns>The newly created menu</returns>
        public TreeListMenu CreateMenu()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            TreeListMenu menu;
            IntPtr menu_ntv;
            // The menu handle is produced natively and owned by the control; this method never
            // frees it.
            int error_ntv = JA_TREE_CreateMenu(JAM.Lookup(Tag), out menu_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            // A zero handle becomes null rather than an exception. Passing that null to SetMenu
            // sends IntPtr.Zero, so callers should check the result before relying on it.
            menu = menu_ntv == IntPtr.Zero ? null : new TreeListMenu(menu_ntv);
            return menu;
        }

        /// <summary>
        /// Sets the specified menu to the Tree and Node.SetMenu() as its associated context menu
        /// </summary>
        /// 
        /// <param name="menu">Menu to associate with Tree and Node</param>
        public void SetMenu(TreeListMenu menu)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // A TreeListMenu is passed by its raw Handle, not through JAM.Lookup, matching how
            // CreateMenu built it.
            int error_ntv = JA_TREE_SetMenu(JAM.Lookup(Tag), menu == null ? (IntPtr.Zero) : menu.Handle);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
        }

        /// <summary>
        /// Copies a node and all its children
        /// </summary>
        /// 
        /// <param name="sourceNode">Node to copy</param>
        /// <returns>Copied node with copied children</returns>
        public Node CopyNode(Node sourceNode)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr copiedNode_ntv;
            // A null source becomes IntPtr.Zero; what the native copy does with it surfaces only
            // as a nonzero status.
            int error_ntv = JA_TREE_CopyNode(JAM.Lookup(Tag), sourceNode == null ? (IntPtr.Zero) : JAM.Lookup(sourceNode.Tag), out copiedNode_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            // The copied node is mapped like CreateNode's result and would be placed with
            // InsertNode.
            return (Node)NXObjectManager.Get(JAM.Lookup(copiedNode_ntv));
        }

        /// <summary>
        /// Returns all the strings in the enum SelectionMode
        /// </summary>
        /// 
        /// <returns>All the possible enumerated type values for this class as an array of strings</returns>
        public string[] GetSelectionModeMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numMembers;
            IntPtr membersStrings_ntv = IntPtr.Zero;
            // The out count and string block are read only after a zero status.
            int error_ntv = JA_TREE_get_selection_mode_members(JAM.Lookup(Tag), out numMembers, out membersStrings_ntv);
            if (error_ntv != 0)
                throw NXException.Create(error_ntv);
            // Both the count and the block are handed to one JAM conversion, which builds the
            // managed string array.
            return JAM.ToStringArrayFromText(numMembers, membersStrings_ntv);
        }

        /// <summary>
        /// Returns whether this Tree can be stretched vertically or not
        /// </summary>
        /// 
        /// <pre type="setting">
        /// If set to true, this block can be stretched in the vertical direction.
        /// </pre>
        public bool CanStretchHeight
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool stretchHeight = value;
                // The flag goes across unchanged, and since nothing is cached the getter below
                // reads the native value again.
                int error_ntv = JA_TREE_set_can_stretch_height(JAM.Lookup(Tag), stretchHeight);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool stretchHeight;
                // The out flag is one byte wide because of U1 marshaling on the import.
                int error_ntv = JA_TREE_get_can_stretch_height(JAM.Lookup(Tag), out stretchHeight);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return stretchHeight;
            }
        }

        /// <summary>
        /// Returns whether this Tree can be stretched horizontally or not
        /// </summary>
        /// 
        /// <pre type="setting">
        /// If set to true, this block can be stretched in the horizontal direction.
        /// </pre>
        public bool CanStretchWidth
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool stretchWidth = value;
                // Horizontal stretching is independent of the vertical flag; each has its own
                // native pair.
                int error_ntv = JA_TREE_set_can_stretch_width(JAM.Lookup(Tag), stretchWidth);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool stretchWidth;
                // A nonzero status throws before the local is returned.
                int error_ntv = JA_TREE_get_can_stretch_width(JAM.Lookup(Tag), out stretchWidth);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return stretchWidth;
            }
        }

        /// <summary>
        /// The first node of a list of selected nodes
        /// </summary>
        public Node FirstSelectedNode
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr node_ntv;
                // Unlike GetSelectedNodes, this returns one node and leaves no native memory to
                // free.
                int error_ntv = JA_TREE_get_FirstSelectedNode(JAM.Lookup(Tag), out node_ntv);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                // The handle is resolved through NXObjectManager the same way as nodes returned
                // elsewhere.
                return (Node)NXObjectManager.Get(JAM.Lookup(node_ntv));
            }
        }

        /// <summary>
        /// Height of this Tree widget in pixels.
        /// </summary>
        /// 
        /// <pre type="setting">
        /// Defines the preferred height of this Tree widget. Set the value of this parameter to -1 to use the widget's default height.
        /// </pre>
        public int Height
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int height = value;
                // -1 and other negative values pass through as is; any value the native side
                // rejects surfaces as an NXException.
                int error_ntv = JA_TREE_set_height(JAM.Lookup(Tag), height);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int height;
                // Returns the preferred height stored natively, not the height currently drawn.
                int error_ntv = JA_TREE_get_height(JAM.Lookup(Tag), out height);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return height;
            }
        }

        /// <summary>
        /// This property determines whether or not multiple languages are supported in this Tree. If set to true, all attributes
        /// of this Tree that set on creation will completely support all languages. If set to false, only use the set enum type and set
        /// attribute text and they will only work with your current language. The default is true.
        /// </summary>
        public bool Localize
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool localize = value;
                // Per the summary, this affects attributes set at creation, so it matters most
                // before the dialog is shown.
                int error_ntv = JA_TREE_set_localize(JAM.Lookup(Tag), localize);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool localize;
                // Reads the live native flag; nothing is cached in the managed object.
                int error_ntv = JA_TREE_get_localize(JAM.Lookup(Tag), out localize);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return localize;
            }
        }

        /// <summary>
        /// Maximum height of this Tree widget in pixels
        /// </summary>
        /// 
        /// <pre type="setting">
        /// If set to a non-negative value, this block cannot be stretched higher than the specified number of pixels. If set to
        /// DefaultValue, the block may be stretched indefinitely in the vertical direction.
        /// </pre>
        public int MaximumHeight
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int maxHeight = value;
                // No managed check ties this limit to MinimumHeight; each limit is a separate
                // native call, and any conflict between them is not detected here.
                int error_ntv = JA_TREE_set_maximum_height(JAM.Lookup(Tag), maxHeight);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int maxHeight;
                // Returns the stored limit as a plain int in pixels.
                int error_ntv = JA_TREE_get_maximum_height(JAM.Lookup(Tag), out maxHeight);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return maxHeight;
            }
        }

        /// <summary>
        /// Maximum width of this Tree widget in pixels
        /// </summary>
        /// 
        /// <pre type="setting">
        /// If set to a non-negative value, this block cannot be stretched beyond the specified number of pixels. If set to DefaultValue,
        /// the block may be stretched indefinitely in the horizontal direction.
        /// </pre>
        public int MaximumWidth
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int maxWidth = value;
                // Like MaximumHeight, this is forwarded with no managed comparison against
                // MinimumWidth or Width.
                int error_ntv = JA_TREE_set_maximum_width(JAM.Lookup(Tag), maxWidth);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int maxWidth;
                // Returns the native limit unchanged.
                int error_ntv = JA_TREE_get_maximum_width(JAM.Lookup(Tag), out maxWidth);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return maxWidth;
            }
        }

        /// <summary>
        /// Minimum height of this Tree widget in pixels
        /// </summary>
        /// 
        /// <pre type="setting">
        /// Defines the minimum height of this block. If set to DefaultValue, the block will not enforce a minimum height.
        /// </pre>
        public int MinimumHeight
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int minHeight = value;
                // The minimum is written on its own; it is not compared here with MaximumHeight or
                // Height.
                int error_ntv = JA_TREE_set_minimum_height(JAM.Lookup(Tag), minHeight);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int minHeight;
                // Returns the native minimum unchanged.
                int error_ntv = JA_TREE_get_minimum_height(JAM.Lookup(Tag), out minHeight);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return minHeight;
            }
        }

        /// <summary>
        /// Minimum width of this Tree widget in pixels
        /// </summary>
        /// 
        /// <pre type="setting">
        /// Defines the minimum width of this block. If set to DefaultValue, the block will not enforce a minimum width.
        /// </pre>
        public int MinimumWidth
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int minWidth = value;
                // Forwarded as is; negative values are not filtered on the managed side.
                int error_ntv = JA_TREE_set_minimum_width(JAM.Lookup(Tag), minWidth);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int minWidth;
                // Returns the native minimum unchanged.
                int error_ntv = JA_TREE_get_minimum_width(JAM.Lookup(Tag), out minWidth);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return minWidth;
            }
        }

        /// <summary>
        /// The number of columns in this Tree
        /// </summary>
        public int NumberOfColumns
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int columnNumber;
                // This property is read-only; columns are added only through InsertColumn, and no
                // column removal appears in this class.
                int error_ntv = JA_TREE_get_NumberOfColumns(JAM.Lookup(Tag), out columnNumber);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return columnNumber;
            }
        }

        /// <summary>
        /// Returns the root node of the Tree, regardless if root node is showing or not (get_show_root may be false)
        /// </summary>
        public Node RootNode
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr node_ntv;
                // The root node exists whether or not it is drawn; per NodeInsertOption's summary,
                // children of the root appear as the top-level siblings.
                int error_ntv = JA_TREE_get_RootNode(JAM.Lookup(Tag), out node_ntv);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                // Pass this node as parentNode to InsertNode to add top-level entries.
                return (Node)NXObjectManager.Get(JAM.Lookup(node_ntv));
            }
        }

        /// <summary>
        /// The column ID of the left most column that when show_multiple_columns is true, must remain visible in the displayed
        /// tabular list, even if the list is scrolled horizontally. The default is -1 and indicates no columns must always remain visible
        /// </summary>
        public int ScrollFrozenColumn
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int scrollFrozenColumn = value;
                // Takes a column ID rather than a position, so after out-of-order inserts use
                // GetColumnId if only the position is known. Per the summary, -1 means no frozen
                // column.
                int error_ntv = JA_TREE_set_scroll_frozen_column(JAM.Lookup(Tag), scrollFrozenColumn);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int scrollFrozenColumn;
                // Returns the stored ID, or -1 when none is frozen per the summary.
                int error_ntv = JA_TREE_get_scroll_frozen_column(JAM.Lookup(Tag), out scrollFrozenColumn);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return scrollFrozenColumn;
            }
        }

        /// <summary>
        /// The number of lines to scroll when you press the down and up arrow keys on the keyboard. The default is one (1)
        /// </summary>
        public int ScrollLineNumber
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int scrollLineNumber = value;
                // Forwarded as is; zero or negative line counts are not filtered here.
                int error_ntv = JA_TREE_set_scroll_line_number(JAM.Lookup(Tag), scrollLineNumber);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int scrollLineNumber;
                // Returns the native value, which per the summary defaults to 1.
                int error_ntv = JA_TREE_get_scroll_line_number(JAM.Lookup(Tag), out scrollLineNumber);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return scrollLineNumber;
            }
        }

        /// <summary>
        /// Determines how the nodes in this tree can be selected
        /// </summary>
        public string SelectionModeAsString
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The mode travels as text, so a misspelled name is not caught at compile time and
                // only surfaces as an NXException if the native call rejects it.
                IntPtr enumString_ntv = JAM.ToText(value);
                int error_ntv = JA_TREE_set_selection_mode_as_string(JAM.Lookup(Tag), enumString_ntv);
                // The text is freed before the status check, matching the other string setters.
                JAM.TextFree(enumString_ntv);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString_ntv;
                int error_ntv = JA_TREE_get_selection_mode_as_string(JAM.Lookup(Tag), out enumString_ntv);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                // Converted to a managed string only after a zero status.
                return JAM.ToStringFromText(enumString_ntv);
            }
        }

        /// <summary>
        /// If the property is set to true, the Tree displays the collapse/expand marker next to nodes that have children. The marker
        /// is displayed on the left edge of the node. The default is true
        /// </summary>
        public bool ShowExpandCollapseMarker
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show = value;
                // The marker setting applies to the whole tree; no per-node override is shown in
                // this class.
                int error_ntv = JA_TREE_set_show_expand_collapse_marker(JAM.Lookup(Tag), show);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show;
                // Reads the live native flag.
                int error_ntv = JA_TREE_get_show_expand_collapse_marker(JAM.Lookup(Tag), out show);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return show;
            }
        }

        /// <summary>
        /// If the property is true, the column header will display the titles for each column. The default is true
        /// </summary>
        public bool ShowHeader
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show = value;
                // Hiding the header does not drop titles set with SetColumnTitle; they remain
                // stored natively.
                int error_ntv = JA_TREE_set_show_header(JAM.Lookup(Tag), show);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show;
                // Reads the live native flag.
                int error_ntv = JA_TREE_get_show_header(JAM.Lookup(Tag), out show);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return show;
            }
        }

        /// <summary>
        /// If the property is set to true, the rows of the Tree displays in tabular format with multiple columns per row. If the
        /// property is set to false, the nodes will not be tabular, and will simply appear in a normal tree. The default is false
        /// </summary>
        public bool ShowMultipleColumns
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show = value;
                // With false, columns added through InsertColumn are kept but the rows show as a
                // plain tree; ScrollFrozenColumn only matters when this is true.
                int error_ntv = JA_TREE_set_show_multiple_columns(JAM.Lookup(Tag), show);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show;
                // Reads the live native flag.
                int error_ntv = JA_TREE_get_show_multiple_columns(JAM.Lookup(Tag), out show);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return show;
            }
        }

        /// <summary>
        /// If the property is set to true, the Tree displays tool tips when the mouse hovers over a cell. You must set the Tooltip
        /// function to use this property.
        /// </summary>
        public bool ShowToolTips
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show = value;
                // Turning this on only shows text if a handler was registered with
                // SetToolTipTextHandler.
                int error_ntv = JA_TREE_set_show_tool_tips(JAM.Lookup(Tag), show);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show;
                // Reads the live native flag.
                int error_ntv = JA_TREE_get_show_tool_tips(JAM.Lookup(Tag), out show);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return show;
            }
        }

        /// <summary>
        /// If the property is set to true, the Tree sorts all root nodes
        /// </summary>
        public bool SortRootNodes
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool sort = value;
                // Controls ordering of the root's children; the per-column order is set separately
                // with SetColumnSortOption.
                int error_ntv = JA_TREE_set_sort_root_nodes(JAM.Lookup(Tag), sort);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool sort;
                // Reads the live native flag.
                int error_ntv = JA_TREE_get_sort_root_nodes(JAM.Lookup(Tag), out sort);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return sort;
            }
        }

        /// <summary>
        /// The width of this Tree widget in pixels
        /// </summary>
        /// 
        /// <pre type="setting">
        /// Defines the preferred width of this Tree widget. Set the value of this parameter to -1 to use the widget's default width.
        /// </pre>
        public int Width
        {
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int width = value;
                // Forwarded unchanged; -1 asks for the widget's default width per the summary.
                int error_ntv = JA_TREE_set_width(JAM.Lookup(Tag), width);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
            }
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int width;
                // Returns the stored preferred width, not the drawn width.
                int error_ntv = JA_TREE_get_width(JAM.Lookup(Tag), out width);
                if (error_ntv != 0)
                    throw NXException.Create(error_ntv);
                return width;
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnExpandCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnExpandCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnExpandCallbackAdapter( OnExpandCallback cb)
            {
                // The delegate is stored without a null check; a null cb fails only inside
                // Execute, where the NullReferenceException is captured like any other.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when the user expands a node in the tree
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            internal void Execute( IntPtr tree, IntPtr node)
            {
                // Clears any earlier recorded callback exception first, so what is recorded
                // afterward belongs to this invocation.
                JAM.ClearCallbackException();
                // Every exception must be caught here, because a managed exception unwinding
                // through native frames of the caller would be undefined.
                try
                {
                    // Both native pointers are mapped back to managed objects before the user
                    // delegate runs, and a failure in that mapping lands in the same catch.
                    m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)));
                }
                catch (System.Exception exception)
                {
                    // The exception is handed to JAM instead of being rethrown; the void callback
                    // simply returns to native code.
                    JAM.SetCallbackException(exception);
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnInsertColumnCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnInsertColumnCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnInsertColumnCallbackAdapter( OnInsertColumnCallback cb)
            {
                // The constructor only stores the delegate; all conversion work waits for Execute.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when the InsertColumn function is called
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column to set the state on</param>
            internal void Execute( IntPtr tree, IntPtr node, int columnID)
            {
                // Cleared before every call so a stale exception from another callback is not
                // carried over.
                JAM.ClearCallbackException();
                try
                {
                    // The column ID passes through unchanged as an int alongside the resolved tree
                    // and node.
                    m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID);
                }
                catch (System.Exception exception)
                {
                    // Recorded instead of rethrown; native code sees a normal return.
                    JAM.SetCallbackException(exception);
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeStateIconNameCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            StateIconNameCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeStateIconNameCallbackAdapter( StateIconNameCallback cb)
            {
                // Stores the delegate that produces the icon name.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when the state icon should display when the next state occurs. Only if a node is set
            /// to show its StateIcon.
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="state">The state which the callback is happening for</param>
            internal IntPtr Execute( IntPtr tree, IntPtr node, int state)
            {
                // Starts at IntPtr.Zero, which is what native code receives when the user delegate
                // throws before a conversion happens.
                IntPtr iconName_ntv = IntPtr.Zero;
                JAM.ClearCallbackException();
                try
                {
                    // The returned name is converted with JAM.ToLocaleString, so ownership of the
                    // resulting native text passes to the caller on the native side; this adapter
                    // never frees it.
                    iconName_ntv = JAM.ToLocaleString(m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), state));
                    // Returns the converted pointer only on the success path.
                    return iconName_ntv;
                }
                catch (System.Exception exception)
                {
                    JAM.SetCallbackException(exception);
                    // Still returns iconName_ntv, which is IntPtr.Zero unless the conversion itself
                    // had already completed.
                    return iconName_ntv;
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnInsertNodeCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnInsertNodeCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnInsertNodeCallbackAdapter( OnInsertNodeCallback cb)
            {
                // Stores the notification delegate for node inserts.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when the InsertNode function is called
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            internal void Execute( IntPtr tree, IntPtr node)
            {
                // Same clear, try and record pattern as the expand adapter.
                JAM.ClearCallbackException();
                try
                {
                    // The node passed here is the one just inserted; the adapter only resolves and
                    // forwards it.
                    m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)));
                }
                catch (System.Exception exception)
                {
                    // A failing insert handler does not undo the native insert; the exception is
                    // only recorded.
                    JAM.SetCallbackException(exception);
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnPreSelectCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnPreSelectCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnPreSelectCallbackAdapter( OnPreSelectCallback cb)
            {
                // Stores the pre-select delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when the pre-select slection mode is used and the user selects a node and waits
            /// while a mouse button is still pressed down after a specified delay time
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column to set the state on</param>
            /// <param name="selected">True if the node has completed its pre-select and became selected or false if the node 
            /// has becomes unselected</param>
            internal void Execute( IntPtr tree, IntPtr node, int columnID, [MarshalAs(UnmanagedType.U1)] bool selected)
            {
                // Cleared before the call, as in every adapter.
                JAM.ClearCallbackException();
                try
                {
                    // selected arrives as a single byte because of the U1 marshaling and is
                    // forwarded as a managed bool.
                    m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID,
                        selected);
                }
                catch (System.Exception exception)
                {
                    // Recorded instead of rethrown so the timer-driven pre-selection returns
                    // normally to native code.
                    JAM.SetCallbackException(exception);
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnDeleteNodeCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnDeleteNodeCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnDeleteNodeCallbackAdapter( OnDeleteNodeCallback cb)
            {
                // Stores the delete notification delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when the DeleteNode function is called
            /// </summary>
            /// 
            /// <param name="tree">Structure Tree, which contains all the nodes you originally created </param>
            /// <param name="node">Node in Tree being acted upon</param>
            internal void Execute( IntPtr tree, IntPtr node)
            {
                // Cleared before the call, as in every adapter.
                JAM.ClearCallbackException();
                try
                {
                    // The node is resolved while it still exists natively; the managed Node can
                    // still be used inside the handler.
                    m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)));
                }
                catch (System.Exception exception)
                {
                    // Recorded instead of rethrown; the native delete continues.
                    JAM.SetCallbackException(exception);
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnSelectCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnSelectCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnSelectCallbackAdapter( OnSelectCallback cb)
            {
                // Stores the select notification delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when a user selects an item (highlights the item with the left mouse button). Only if
            /// the selection mode is enabled for the specific node.
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column to set the state on</param>
            /// <param name="selected">True if the node has become selected or false if the node has become unselected</param>
            internal void Execute( IntPtr tree, IntPtr node, int columnID, [MarshalAs(UnmanagedType.U1)] bool selected)
            {
                // Cleared before the call, as in every adapter.
                JAM.ClearCallbackException();
                try
                {
                    // One handler serves both directions: selected is true for a newly selected
                    // node and false for one that lost selection.
                    m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID,
                        selected);
                }
                catch (System.Exception exception)
                {
                    // Recorded instead of rethrown.
                    JAM.SetCallbackException(exception);
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnStateChangeCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnStateChangeCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnStateChangeCallbackAdapter( OnStateChangeCallback cb)
            {
                // Stores the state-change delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when the state icon should display when the next state occurs. Only if a node is set
            /// to show its state icon.
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="state">The state which the callback is happening for</param>
            internal void Execute( IntPtr tree, IntPtr node, int state)
            {
                // Cleared before the call, as in every adapter.
                JAM.ClearCallbackException();
                try
                {
                    // The state is passed as a raw int; nothing here maps it to named values.
                    m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), state);
                }
                catch (System.Exception exception)
                {
                    // Recorded instead of rethrown.
                    JAM.SetCallbackException(exception);
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeToolTipTextCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            ToolTipTextCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeToolTipTextCallbackAdapter( ToolTipTextCallback cb)
            {
                // Stores the delegate that produces tooltip text.
                m_cb = cb;
            }

            /// <summary>
            /// This callback must be set to enable nodes to show different tooltip text depending on cell the mouse is hovering over
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column to set the state on</param>
            internal IntPtr Execute( IntPtr tree, IntPtr node, int columnID)
            {
                // IntPtr.Zero is the fallback returned when the user delegate throws.
                IntPtr toolTipText_ntv = IntPtr.Zero;
                JAM.ClearCallbackException();
                try
                {
                    // The tooltip string is converted to native locale text for the cell under the
                    // mouse.
                    toolTipText_ntv = JAM.ToLocaleString(m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID));
                    // The converted pointer is returned only on the success path.
                    return toolTipText_ntv;
                }
                catch (System.Exception exception)
                {
                    JAM.SetCallbackException(exception);
                    // Returns IntPtr.Zero unless the conversion had already completed.
                    return toolTipText_ntv;
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeColumnSortCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            ColumnSortCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeColumnSortCallbackAdapter( ColumnSortCallback cb)
            {
                // Stores the comparison delegate used by column sorting.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when the sortable column's header is clicked
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="columnID">The ID of the column to set the state on</param>
            /// <param name="node1">First node in item comparison. Callback must return the results of a string comparisons of item1 
            /// and item2</param>
            /// <param name="node2">Second node in item comparison. Callback must return the results of a string comparisons of item1 
            /// and item2</param>
            internal int Execute( IntPtr tree, int columnID, IntPtr node1, IntPtr node2)
            {
                // Zero is the fallback, so a comparison that throws treats the two nodes as equal.
                int returnValue = 0;
                JAM.ClearCallbackException();
                try
                {
                    // The comparison result is taken as is. Only its sign is described as
                    // meaningful: for example, comparing a node labeled Apple with one labeled
                    // Zebra should give a negative number.
                    returnValue = m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)), columnID,
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node1)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node2)));
                    // Returns the delegate's own value unchanged.
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    JAM.SetCallbackException(exception);
                    // Returns 0 after recording the exception.
                    return returnValue;
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnBeginLabelEditCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnBeginLabelEditCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnBeginLabelEditCallbackAdapter( OnBeginLabelEditCallback cb)
            {
                // Stores the begin-edit delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered some node is ready to enter edit mode. Ask whether or not to allow editing of the node
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column to set the state on</param>
            internal BeginLabelEditState Execute( IntPtr tree, IntPtr node, int columnID)
            {
                // Allow is the fallback, so an exception in the handler lets editing begin.
                BeginLabelEditState returnValue = BeginLabelEditState.Allow;
                JAM.ClearCallbackException();
                try
                {
                    // The handler's answer decides whether the cell enters edit mode.
                    returnValue = m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID);
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    JAM.SetCallbackException(exception);
                    // Returns Allow after recording the exception.
                    return returnValue;
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnEndLabelEditCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnEndLabelEditCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnEndLabelEditCallbackAdapter( OnEndLabelEditCallback cb)
            {
                // Stores the end-edit delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when a node is done being edited. Ask whether or not to allow the new text to replace
            /// the old text in the cell
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column to set the state on</param>
            /// <param name="editedText">Results text of editing the specified node</param>
            internal EndLabelEditState Execute( IntPtr tree, IntPtr node, int columnID, IntPtr editedText)
            {
                // AcceptText is the fallback, so an exception keeps the edited text.
                EndLabelEditState returnValue = EndLabelEditState.AcceptText;
                JAM.ClearCallbackException();
                try
                {
                    // The edited text is converted from native locale text before the call; the
                    // false argument is passed to that conversion as given.
                    returnValue = m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID,
                        JAM.ToStringFromLocale(editedText, false));
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    JAM.SetCallbackException(exception);
                    // Returns AcceptText after recording the exception.
                    return returnValue;
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeAskEditControlCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            AskEditControlCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeAskEditControlCallbackAdapter( AskEditControlCallback cb)
            {
                // Stores the delegate that picks the edit control.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when the user wants to edit the specified node. Prompts for the type of edit the user
            /// is allowed to perform
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column to set the state on</param>
            internal ControlType Execute( IntPtr tree, IntPtr node, int columnID)
            {
                // None is the fallback, so a throwing handler shows no edit control.
                ControlType returnValue = ControlType.None;
                JAM.ClearCallbackException();
                try
                {
                    // The returned ControlType decides whether a combo box, a list box or nothing
                    // is shown.
                    returnValue = m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID);
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    JAM.SetCallbackException(exception);
                    // Returns None after recording the exception.
                    return returnValue;
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnEditOptionSelectedCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnEditOptionSelectedCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnEditOptionSelectedCallbackAdapter( OnEditOptionSelectedCallback cb)
            {
                // Stores the edit-option delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when the user selects an item from the edit options drop down menu (triggered when the user
            /// double clicks a node)
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column Tree being acted upon</param>
            /// <param name="selectedOptionID">Selected options index</param>
            /// <param name="selectedOptionText">Text in the text box of tree</param>
            /// <param name="type">Type of control being edited</param>
            internal EditControlOption Execute( IntPtr tree, IntPtr node, int columnID, int selectedOptionID, IntPtr selectedOptionText, ControlType type)
            {
                // Accept is the fallback, so an exception accepts the option and closes the edit
                // control.
                EditControlOption returnValue = EditControlOption.Accept;
                JAM.ClearCallbackException();
                try
                {
                    // Forwards the selected index and the option text converted from locale text.
                    // The index refers to the list given to SetEditOptions, so with options A, B
                    // and C, choosing C gives 2.
                    returnValue = m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID,
                        selectedOptionID, JAM.ToStringFromLocale(selectedOptionText, false), type);
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    JAM.SetCallbackException(exception);
                    // Returns Accept after recording the exception.
                    return returnValue;
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnMenuCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnMenuCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnMenuCallbackAdapter( OnMenuCallback cb)
            {
                // Stores the right-click delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when the user right-clicks on a cell in the Tree
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column Tree being acted upon</param>
            internal void Execute( IntPtr tree, IntPtr node, int columnID)
            {
                // Cleared before the call, as in every adapter.
                JAM.ClearCallbackException();
                try
                {
                    // The handler runs before the menu is shown, which gives it a chance to adjust
                    // the menu attached with SetMenu.
                    m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID);
                }
                catch (System.Exception exception)
                {
                    // Recorded instead of rethrown.
                    JAM.SetCallbackException(exception);
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnMenuSelectionCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnMenuSelectionCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnMenuSelectionCallbackAdapter( OnMenuSelectionCallback cb)
            {
                // Stores the menu-selection delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when the pop-up menu items are selected after the clicked (Tree.SetOnMenuHandler())
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="menuItemID">The menu item that was selected</param>
            internal void Execute( IntPtr tree, IntPtr node, int menuItemID)
            {
                // Cleared before the call, as in every adapter.
                JAM.ClearCallbackException();
                try
                {
                    // menuItemID is the ID of the chosen menu item, forwarded unchanged.
                    m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), menuItemID);
                }
                catch (System.Exception exception)
                {
                    // Recorded instead of rethrown.
                    JAM.SetCallbackException(exception);
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeIsDragAllowedCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            IsDragAllowedCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeIsDragAllowedCallbackAdapter( IsDragAllowedCallback cb)
            {
                // Stores the drag permission delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when a cell is dragged to determine if the drag is allowed. Can use to enable select-drag
            /// of items in Tree, as well as prompt for the type of drag (move or copy) to allow
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column to set the state on</param>
            internal Node.DragType Execute( IntPtr tree, IntPtr node, int columnID)
            {
                // None is the fallback, so a throwing handler refuses the drag.
                Node.DragType returnValue = Node.DragType.None;
                JAM.ClearCallbackException();
                try
                {
                    // The returned DragType selects no drag, copy or move for the cell.
                    returnValue = m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID);
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    JAM.SetCallbackException(exception);
                    // Returns None after recording the exception.
                    return returnValue;
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeIsDropAllowedCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            IsDropAllowedCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeIsDropAllowedCallbackAdapter( IsDropAllowedCallback cb)
            {
                // Stores the drop permission delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when a cell has been dragged from its position to a new position in the tree to determine
            /// if the drop is allowed. Can tell tree to disable drop to specific areas of the Tree, such as cells that are not editable
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column to set the state on</param>
            /// <param name="targetNode">New location/position for selected node</param>
            /// <param name="targetColumnID">The ID of the column to target on the target node</param>
            internal Node.DropType Execute( IntPtr tree, IntPtr node, int columnID, IntPtr targetNode, int targetColumnID)
            {
                // None is the fallback, so a throwing handler refuses the drop on that target.
                Node.DropType returnValue = Node.DropType.None;
                JAM.ClearCallbackException();
                try
                {
                    // Both the dragged node and the target node are resolved before the call, each
                    // with its own column ID.
                    returnValue = m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID,
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(targetNode)), targetColumnID);
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    JAM.SetCallbackException(exception);
                    // Returns None after recording the exception.
                    return returnValue;
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnDropCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnDropCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnDropCallbackAdapter( OnDropCallback cb)
            {
                // Stores the drop delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when a cell has been dragged from one position to a new position in the tree. If the Tree
            /// is a copy drag tree, then this callback must perform the insert of the specified node in the new position in the tree, as
            /// well as the removal of the node from its old position in the tree
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="nNodes">The number of selected nodes</param>
            /// <param name="node">The selected list of nodes</param>
            /// <param name="columnID">The ID of the column to set the state on</param>
            /// <param name="targetNode">New location/position for selected nodes</param>
            /// <param name="targetColumnID">The ID of the column to target on the target node</param>
            /// <param name="dropType">Type of drag on selected node set by the drag callback function</param>
            /// <param name="dropMenuItemId">The ID of the drop menu item selected by the user (-1 if no drop menu available)</param>
            internal byte Execute( IntPtr tree, int nNodes, IntPtr node, int columnID, IntPtr targetNode, int targetColumnID, Node.DropType dropType, int dropMenuItemId)
            {
                // Zero is the fallback byte, the same as the handler returning false.
                byte returnValue = 0;
                JAM.ClearCallbackException();
                try
                {
                    // Builds a managed Node array from nNodes native pointers. An nNodes of 0
                    // gives the handler an empty list; the remaining argument is passed as given.
                    Node[] nodes = (Node[]) NXOpen.Utilities.JAM.ToObjectArray_ForCallbacks(
                        typeof(Node), nNodes, node, true);
                    // Convert.ToByte maps true to 1 and false to 0. Per the delegate's summary, 1
                    // means the tree is already updated and 0 means further drop work is still
                    // needed.
                    returnValue = System.Convert.ToByte(m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)), nodes, columnID,
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(targetNode)), targetColumnID,
                        dropType, dropMenuItemId));
                    // Returns the converted byte on the success path.
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    JAM.SetCallbackException(exception);
                    // Returns 0 after recording the exception, which reads as false on the native
                    // side.
                    return returnValue;
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnDropMenuCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnDropMenuCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnDropMenuCallbackAdapter( OnDropMenuCallback cb)
            {
                // Stores the drop-menu delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when a node is dragged from its position to a new position in the tree and the
            /// Node.DoesDropAskForMenu() state is set to true. This function gives you the opportunity to create a menu or create and
            /// modify the menu's item states
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column to set the state on</param>
            /// <param name="targetNode">New location/position for selected node</param>
            /// <param name="targetColumnID">The ID of the column to target on the target node</param>
            internal void Execute( IntPtr tree, IntPtr node, int columnID, IntPtr targetNode, int targetColumnID)
            {
                // Cleared before the call, as in every adapter.
                JAM.ClearCallbackException();
                try
                {
                    // Both nodes and both column IDs are forwarded so the handler can build the
                    // menu for that specific drop.
                    m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID,
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(targetNode)), targetColumnID);
                }
                catch (System.Exception exception)
                {
                    // Recorded instead of rethrown.
                    JAM.SetCallbackException(exception);
                }
            }
        }

        /// <summary>
        /// This adapter class can be used to construct callbacks with the .NET syntax
        /// </summary>
        internal class _TreeOnDefaultActionCallbackAdapter
        {
            /// <summary>
            /// Hold the .NET style delegate, execute will adapt the callback
            /// </summary>
            OnDefaultActionCallback m_cb;

            /// <summary>
            /// Default constructor
            /// </summary>
            internal _TreeOnDefaultActionCallbackAdapter( OnDefaultActionCallback cb)
            {
                // Stores the default-action delegate.
                m_cb = cb;
            }

            /// <summary>
            /// This callback will be triggered when a the user presses one of the following: the space bar, return on the keyboard or left-clicks the mouse
            /// </summary>
            /// 
            /// <param name="tree">Tree being acted upon</param>
            /// <param name="node">Node in Tree being acted upon</param>
            /// <param name="columnID">The ID of the column to target on the node</param>
            internal void Execute( IntPtr tree, IntPtr node, int columnID)
            {
                // Cleared before the call, as in every adapter.
                JAM.ClearCallbackException();
                try
                {
                    // The column ID tells the handler which cell received the key press or click.
                    m_cb(
                        (NXOpen.BlockStyler.Tree) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(tree)),
                        (Node) NXOpen.Utilities.NXObjectManager.Get(JAM.Lookup(node)), columnID);
                }
                catch (System.Exception exception)
                {
                    // Recorded instead of rethrown.
                    JAM.SetCallbackException(exception);
                }
            }
        }

        /// <summary>
        /// This callback will be triggered when the pop-up menu items are selected after the clicked (Tree.SetOnMenuHandler())
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="menuItemID">The menu item that was selected</param>
        public delegate void OnMenuSelectionCallback( Tree tree, Node node, int menuItemID);

        /// <summary>
        /// This callback will be triggered when the pop-up menu items are selected after the clicked (Tree.SetOnMenuHandler())
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="menuItemID">The menu item that was selected</param>
        internal delegate void _OnMenuSelectionCallback( IntPtr tree, IntPtr node, int menuItemID);


        /// <summary>
        /// This callback will be triggered when a the user presses one of the following: the space bar, return on the keyboard or left-clicks the mouse
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to target on the node</param>
        public delegate void OnDefaultActionCallback( Tree tree, Node node, int columnID);

        /// <summary>
        /// This callback will be triggered when a the user presses one of the following: the space bar, return on the keyboard or left-clicks the mouse
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to target on the node</param>
        internal delegate void _OnDefaultActionCallback( IntPtr tree, IntPtr node, int columnID);


        /// <summary>
        /// This callback will be triggered when the sortable column's header is clicked
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="node1">First node in item comparison. Callback must return the results of a string comparisons of item1 and
        /// item2</param>
        /// <param name="node2">Second node in item comparison. Callback must return the results of a string comparisons of item1 and
        /// item2</param>
        /// <returns>Returns the result of a string comparison, or the two string given as arguments. If the first string is less
        /// than the second (ie Apple is alphabetically before Zebra), a number less than zero is returned. If the first
        /// string equals thesecond string, zero is returned. If the first string is greater than the second (ie Zebra
        /// is alphabetically after Apple), a number greater than zero is returned</returns>
        public delegate int ColumnSortCallback( Tree tree, int columnID, Node node1, Node node2);

        /// <summary>
        /// This callback will be triggered when the sortable column's header is clicked
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="node1">First node in item comparison</param>
        /// <param name="node2">Second node in item comparison</param>
        /// <returns>The result of comparing the two nodes</returns>
        internal delegate int _ColumnSortCallback( IntPtr tree, int columnID, IntPtr node1, IntPtr node2);


        /// <summary>
        /// This callback will be triggered when a node is dragged from its position to a new position in the tree and the
        /// Node.DoesDropAskForMenu() state is set to true. This function gives you the opportunity to create a menu or create and
        /// modify the menu's item states
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="targetNode">New location/position for selected node</param>
        /// <param name="targetColumnID">The ID of the column to target on the target node</param>
        public delegate void OnDropMenuCallback( Tree tree, Node node, int columnID, Node targetNode, int targetColumnID);

        /// <summary>
        /// This callback will be triggered when a node is dragged from its position to a new position in the tree and the
        /// Node.DoesDropAskForMenu() state is set to true. This function gives you the opportunity to create a menu or create and
        /// modify the menu's item states
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="targetNode">New location/position for selected node</param>
        /// <param name="targetColumnID">The ID of the column to target on the target node</param>
        internal delegate void _OnDropMenuCallback( IntPtr tree, IntPtr node, int columnID,
            IntPtr targetNode, int targetColumnID);


        /// <summary>
        /// This callback will be triggered when a cell has been dragged from one position to a new position in the tree. If the Tree
        /// is a copy drag tree, then this callback must perform the insert of the specified node in the new position in the tree, as
        /// well as the removal of the node from its old position in the tree
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">The selected list of nodes</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="targetNode">New location/position for selected nodes</param>
        /// <param name="targetColumnID">The ID of the column to target on the target node</param>
        /// <param name="dropType">Type of drag on selected node set by the drag callback function</param>
        /// <param name="dropMenuItemId">The ID of the drop menu item selected by the user (-1 if no drop menu available)</param>
        /// <returns>Return true to indicate that the drag operation was performed and that the Tree is updated and nothing further is
        /// required. Return false to indicate that the Tree callback is still required to perform items like copy drag/drop</returns>
        public delegate bool OnDropCallback( Tree tree, Node[] node, int columnID, Node targetNode, int targetColumnID, Node.DropType dropType, int dropMenuItemId);

        /// <summary>
        /// This callback will be triggered when a cell has been dragged from one position to a new position in the tree. If the Tree
        /// is a copy drag tree, then this callback must perform the insert of the specified node in the new position in the tree, as
        /// well as the removal of the node from its old position in the tree
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="nNodes">The number of selected nodes</param>
        /// <param name="node">The selected list of nodes</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="targetNode">New location/position for selected nodes</param>
        /// <param name="targetColumnID">The ID of the column to target on the target node</param>
        /// <param name="dropType">Type of drag on selected node set by the drag callback function</param>
        /// <param name="dropMenuItemId">The ID of the drop menu item selected by the user (-1 if no drop menu available)</param>
        /// <returns>Return true to indicate that the drag operation was performed and that the Tree is updated and nothing further is
        /// required. Return false to indicate that the Tree callback is still required to perform items like copy drag/drop</returns>
        internal delegate byte _OnDropCallback( IntPtr tree, int nNodes, IntPtr node, int columnID,
            IntPtr targetNode, int targetColumnID, Node.DropType dropType, int dropMenuItemId);


        /// <summary>
        /// This callback will be triggered when some node is ready to enter edit mode. Ask whether or not to allow editing of the node
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <returns>Allow BeginLabelEditState.Allow or disallow BeginLabelEditState.Disallow</returns>
        public delegate BeginLabelEditState OnBeginLabelEditCallback( Tree tree, Node node, int columnID);

        /// <summary>
        /// This callback will be triggered some node is ready to enter edit mode. Ask whether or not to allow editing of the node
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <returns>Allow BeginLabelEditState.Allow or disallow BeginLabelEditState.Disallow</returns>
        internal delegate BeginLabelEditState _OnBeginLabelEditCallback( IntPtr tree, IntPtr node, int columnID);


        /// <summary>
        /// This callback will be triggered when a cell is dragged to determine if the drag is allowed. Can use to enable select-drag
        /// of items in Tree, as well as prompt for the type of drag (move or copy) to allow
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <returns>DragType.None to disable drag of node in this cell, DragType.copy to allow node to be copied to new location
        /// in Tree, or DragType.Move to allow node to be moved to a new location in Tree</returns>
        public delegate Node.DragType IsDragAllowedCallback( Tree tree, Node node, int columnID);

        /// <summary>
        /// This callback will be triggered when a cell is dragged to determine if the drag is allowed. Can use to enable select-drag
        /// of items in Tree, as well as prompt for the type of drag (move or copy) to allow
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <returns>DragType.None to disable drag of node in this cell, DragType.copy to allow node to be copied to new location
        /// in Tree, or DragType.Move to allow node to be moved to a new location in Tree</returns>
        internal delegate Node.DragType _IsDragAllowedCallback( IntPtr tree,
            IntPtr node, int columnID);


        /// <summary>
        /// This callback will be triggered when a cell has been dragged from its position to a new position in the tree to determine
        /// if the drop is allowed. Can tell tree to disable drop to specific areas of the Tree, such as cells that are not editable
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="targetNode">New location/position for selected node</param>
        /// <param name="targetColumnID">The ID of the column to target on the target node</param>
        /// <returns>The type of drop allowed on the target</returns>
        public delegate Node.DropType IsDropAllowedCallback( Tree tree, Node node, int columnID, Node targetNode, int targetColumnID);

        /// <summary>
        /// This callback will be triggered when a cell has been dragged from its position to a new position in the tree to determine
        /// if the drop is allowed
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="targetNode">New location/position for selected node</param>
        /// <param name="targetColumnID">The ID of the column to target on the target node</param>
        /// <returns>The type of drop allowed on the target</returns>
        internal delegate Node.DropType _IsDropAllowedCallback( IntPtr tree, IntPtr node, int columnID,
            IntPtr targetNode, int targetColumnID);


        /// <summary>
        /// This callback will be triggered when a node is done being edited. Ask whether or not to allow the new text to replace
        /// the old text in the cell
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="editedText">Results text of editing the specified node</param>
        /// <returns>Accept EndLabelEditState.AcceptText to allow edited text to be accepted and apply to tree node or reject EndLabelEditState.RejectText
        /// to prevent edited text and revert back to original text</returns>
        public delegate EndLabelEditState OnEndLabelEditCallback( Tree tree, Node node, int columnID, string editedText);

        /// <summary>
        /// This callback will be triggered when a node is done being edited. Ask whether or not to allow the new text to replace
        /// the old text in the cell
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="editedText">Results text of editing the specified node</param>
        /// <returns>Accept EndLabelEditState.AcceptText to allow edited text to be accepted and apply to tree node or reject EndLabelEditState.RejectText
        /// to prevent edited text and revert back to original text</returns>
        internal delegate EndLabelEditState _OnEndLabelEditCallback( IntPtr tree, IntPtr node, int columnID,
            IntPtr editedText);


        /// <summary>
        /// This callback will be triggered when the user wants to edit the specified node. Prompts for the type of edit the user
        /// is allowed to perform
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <returns>Control of the user edit control for the Tree</returns>
        public delegate ControlType AskEditControlCallback( Tree tree, Node node, int columnID);

        /// <summary>
        /// This callback will be triggered when the user wants to edit the specified node. Prompts for the type of edit the user
        /// is allowed to perform
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <returns>Control of the user edit control for the Tree</returns>
        internal delegate ControlType _AskEditControlCallback( IntPtr tree, IntPtr node, int columnID);


        /// <summary>
        /// This callback will be triggered when the user selects an item from the edit options drop down menu (triggered when the user
        /// double clicks a node)
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column Tree being acted upon</param>
        /// <param name="selectedOptionID">Selected options index</param>
        /// <param name="selectedOptionText">Text in the text box of tree</param>
        /// <param name="type">Type of control being edited</param>
        /// <returns>Accept EditControlOption.Accept to accept the selection and close edit control box or reject
        /// EditControlOption.Reject to reject changes and keep the control box edit option drop down menu open</returns>
        public delegate EditControlOption OnEditOptionSelectedCallback( Tree tree, Node node, int columnID, int selectedOptionID,
            string selectedOptionText, ControlType type);

        /// <summary>
        /// This callback will be triggered when the user selects an item from the edit options drop down menu (triggered when the user
        /// double clicks a node)
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column Tree being acted upon</param>
        /// <param name="selectedOptionID">Selected options index</param>
        /// <param name="selectedOptionText">Text in the text box of tree</param>
        /// <param name="type">Type of control being edited</param>
        /// <returns>Accept EditControlOption.Accept to accept the selection and close edit control box or reject
        /// EditControlOption.Reject to reject changes and keep the control box edit option drop down menu open</returns>
        internal delegate EditControlOption _OnEditOptionSelectedCallback( IntPtr tree,
            IntPtr node, int columnID, int selectedOptionID, IntPtr selectedOptionText, ControlType type);


        /// <summary>
        /// This callback will be triggered when the state icon should display when the next state occurs. Only if a node is set
        /// to show its state icon.
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="state">The state which the callback is happening for</param>
        /// <returns>The name of the icon that should be displayed when the next state occurs. If you dont return an icon name,
        /// the default state icon for that node (if one exist) will be used</returns>
        public delegate string StateIconNameCallback( Tree tree, Node node, int state);

        /// <summary>
        /// This callback will be triggered when the state icon should display when the next state occurs. Only if a node is set
        /// to show its state icon.
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="state">The state which the callback is happening for</param>
        /// <returns>The name of the icon that should be displayed when the next state occurs</returns>
        internal delegate IntPtr _StateIconNameCallback( IntPtr tree, IntPtr node, int state);


        /// <summary>
        /// This callback must be set to enable nodes to show different tooltip text depending on cell the mouse is hovering over
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <returns>The tooltip text to display</returns>
        public delegate string ToolTipTextCallback( Tree tree, Node node, int columnID);

        /// <summary>
        /// This callback must be set to enable nodes to show different tooltip text depending on cell the mouse is hovering over
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <returns>The tooltip text to display</returns>
        internal delegate IntPtr _ToolTipTextCallback( IntPtr tree, IntPtr node, int columnID);


        /// <summary>
        /// This callback will be triggered when the InsertNode function is called
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        public delegate void OnInsertNodeCallback( Tree tree, Node node);

        /// <summary>
        /// This callback will be triggered when the InsertNode function is called
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        internal delegate void _OnInsertNodeCallback( IntPtr tree, IntPtr node);


        /// <summary>
        /// This callback will be triggered when the user expands a node in the tree
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        public delegate void OnExpandCallback( Tree tree, Node node);

        /// <summary>
        /// This callback will be triggered when the user expands a node in the tree
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        internal delegate void _OnExpandCallback( IntPtr tree, IntPtr node);


        /// <summary>
        /// This callback will be triggered when the DeleteNode function is called
        /// </summary>
        /// 
        /// <param name="tree">Structure Tree, which contains all the nodes you originally created </param>
        /// <param name="node">Node in Tree being acted upon</param>
        public delegate void OnDeleteNodeCallback( Tree tree, Node node);

        /// <summary>
        /// This callback will be triggered when the DeleteNode function is called
        /// </summary>
        /// 
        /// <param name="tree">Structure Tree, which contains all the nodes you originally created </param>
        /// <param name="node">Node in Tree being acted upon</param>
        internal delegate void _OnDeleteNodeCallback( IntPtr tree, IntPtr node);


        /// <summary>
        /// This callback will be triggered when the user right-clicks on a cell in the Tree
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to target on the node</param>
        public delegate void OnMenuCallback( Tree tree, Node node, int columnID);

        /// <summary>
        /// This callback will be triggered when the user right-clicks on a cell in the Tree
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column Tree being acted upon</param>
        internal delegate void _OnMenuCallback( IntPtr tree, IntPtr node, int columnID);


        /// <summary>
        /// This callback will be triggered when the InsertColumn function is called
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        public delegate void OnInsertColumnCallback( Tree tree, Node node, int columnID);

        /// <summary>
        /// This callback will be triggered when the InsertColumn function is called
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        internal delegate void _OnInsertColumnCallback( IntPtr tree, IntPtr node, int columnID);


        /// <summary>
        /// This callback will be triggered when the pre-select slection mode is used and the user selects a node and waits
        /// while a mouse button is still pressed down after a specified delay time
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="selected">True if the node has completed its pre-select and became selected or false if the node
        /// has becomes unselected</param>
        public delegate void OnPreSelectCallback( Tree tree, Node node, int columnID, bool selected);

        /// <summary>
        /// This callback will be triggered when the pre-select slection mode is used and the user selects a node and waits
        /// while a mouse button is still pressed down after a specified delay time
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="selected">True if the node has completed its pre-select and became selected or false if the node
        /// has becomes unselected</param>
        internal delegate void _OnPreSelectCallback( IntPtr tree, IntPtr node, int columnID, [MarshalAs(UnmanagedType.U1)] bool selected);


        /// <summary>
        /// This callback will be triggered when the state icon should display when the next state occurs. Only if a node is set
        /// to show its state icon.
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="state">The state which the callback is happening for</param>
        public delegate void OnStateChangeCallback( Tree tree, Node node, int state);

        /// <summary>
        /// This callback will be triggered when the state icon should display when the next state occurs. Only if a node is set
        /// to show its state icon.
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="state">The state which the callback is happening for</param>
        internal delegate void _OnStateChangeCallback( IntPtr tree, IntPtr node, int state);


        /// <summary>
        /// This callback will be triggered when a user selects an item (highlights the item with the left mouse button). Only if
        /// the selection mode is enabled for the specific node.
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="selected">True if the node has become selected or false if the node has become unselected</param>
        public delegate void OnSelectCallback( Tree tree, Node node, int columnID, bool selected);

        /// <summary>
        /// This callback will be triggered when a user selects an item (highlights the item with the left mouse button). Only if
        /// the selection mode is enabled for the specific node.
        /// </summary>
        /// 
        /// <param name="tree">Tree being acted upon</param>
        /// <param name="node">Node in Tree being acted upon</param>
        /// <param name="columnID">The ID of the column to set the state on</param>
        /// <param name="selected">True if the node has become selected or false if the node has become unselected</param>
        internal delegate void _OnSelectCallback( IntPtr tree, IntPtr node, int columnID, [MarshalAs(UnmanagedType.U1)] bool selected);

        /// <summary>
        /// Whether a node may enter edit mode
        /// </summary>
        public enum BeginLabelEditState
        {
            /// <summary>
            /// Allow is also what the begin-edit adapter returns when the user delegate throws, so
            /// a failing handler does not block editing.
            /// </summary>
            Allow = 0,
            /// <summary>
            /// The values are explicit because this enum is returned to native code as its integer;
            /// renumbering would change what the control receives.
            /// </summary>
            Disallow = 1
        }

        /// <summary>
        /// How the contents of a column are displayed
        /// </summary>
        public enum ColumnDisplay
        {
            /// <summary>
            /// Passed to and read from the column display imports as an integer, so the numbers
            /// must match the native side.
            /// </summary>
            Text = 0,
            /// <summary>
            /// Icon is 1; a column set this way displays icons rather than text.
            /// </summary>
            Icon = 1
        }

        /// <summary>
        /// How the width of a column changes
        /// </summary>
        public enum ColumnResizePolicy
        {
            /// <summary>
            /// GetColumnResizePolicy stores whatever integer comes back, so a native value outside
            /// 0 to 2 would appear as an unnamed member.
            /// </summary>
            ConstantWidth = 0,
            /// <summary>
            /// Per SetColumnResizePolicy's summary, this suits data whose width seldom changes.
            /// </summary>
            ResizeWithContents = 1,
            /// <summary>
            /// The highest declared value; it follows the size of the Tree.
            /// </summary>
            ResizeWithTree = 2
        }

        /// <summary>
        /// How the rows are sorted by a column
        /// </summary>
        public enum ColumnSortOption
        {
            /// <summary>
            /// The tree will not sort the rows
            /// </summary>
            Unsorted = 0,
            /// <summary>
            /// Used with SetColumnSortOption; per its summary it only takes effect on a sortable
            /// column.
            /// </summary>
            Ascending = 1,
            /// <summary>
            /// Descending is 2, crossing the import as that integer.
            /// </summary>
            Descending = 2
        }

        /// <summary>
        /// The edit control shown for a cell
        /// </summary>
        public enum ControlType
        {
            /// <summary>
            /// Nothing is displayed when editing occurs
            /// </summary>
            None = 0,
            /// <summary>
            /// Returned from AskEditControl to ask for a drop-down fed by SetEditOptions.
            /// </summary>
            ComboBox = 1,
            /// <summary>
            /// A list box is the other non-empty choice; None remains the adapter's fallback on an
            /// exception.
            /// </summary>
            ListBox = 2
        }

        /// <summary>
        /// Whether a selected edit option is accepted
        /// </summary>
        public enum EditControlOption
        {
            /// <summary>
            /// Accept is the fallback returned by the edit-option adapter when the handler throws.
            /// </summary>
            Accept = 0,
            /// <summary>
            /// Reject keeps the drop-down open, per the delegate's summary.
            /// </summary>
            Reject = 1
        }

        /// <summary>
        /// Whether edited text is accepted
        /// </summary>
        public enum EndLabelEditState
        {
            /// <summary>
            /// AcceptText is the end-edit adapter's fallback when the handler throws, so the edited
            /// text is kept.
            /// </summary>
            AcceptText = 0,
            /// <summary>
            /// RejectText reverts the cell to its original text.
            /// </summary>
            RejectText = 1
        }

        /// <summary>
        /// Where a new node is inserted among its siblings
        /// </summary>
        public enum NodeInsertOption
        {
            /// <summary>
            /// If inserting a new node as a child of the root node, it will be placed all the way on top of any other root
            /// sibling nodes. If inserting a new node as a child of any other node in the tree, it will be placed as the
            /// first child of that node.
            /// </summary>
            First = 0,
            /// <summary>
            /// Per InsertNode's summary, afterNode is consulted only for Last and Sort, though the
            /// wrapper passes it for every option.
            /// </summary>
            Last = 1,
            /// <summary>
            /// Sort places the node among its siblings in ascending, case-sensitive order, per
            /// InsertNode's summary.
            /// </summary>
            Sort = 2,
            /// <summary>
            /// If inserting a new node as a child of the root node, it will be placed all the way on top of any other root
            /// sibling nodes. If inserting a new node as a child of any other node in the tree, it will be placed as the
            /// first child of that node. Use when you know you need to sort the nodes after making a bunch of inserts, and
            /// the nodes must be displayed in the order in which they are inserted before sorting.
            /// </summary>
            AlwaysFirst = 3,
            /// <summary>
            /// AlwaysLast is 4, the highest member; like the others it crosses InsertNode's import
            /// as an int.
            /// </summary>
            AlwaysLast = 4
        }
    }
}
