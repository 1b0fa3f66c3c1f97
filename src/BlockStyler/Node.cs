/*
 * Exposes one node of a dialog's tree control as a managed object, and every member forwards to an
 * export of libnxblockstyler. Each member follows the same sequence: it calls StartCall and then
 * SetLicenseContext, resolves the node's Tag to a native handle with Lookup, calls the export, and
 * turns any nonzero return code into an NXException. Strings cross the boundary as raw pointers.
 * The setters build and free a native buffer around the call, and the getters convert the returned
 * pointer back into a string. The navigation properties hand back other Node objects fetched
 * through NXObjectManager, so a caller can walk parents, children, siblings and selected nodes one
 * step at a time. The class declares no fields of its own, so every read queries the library
 * again.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.Utilities;


namespace NXOpen.BlockStyler
{
    ///<summary>
    ///Represents a Node in a <see cref="NXOpen.BlockStyler.Tree"/>
    ///</summary>
    public class Node : TaggedObject
    {
        /// <summary>The Drag Type</summary>
        public enum DragType
        {
            /// <summary>None</summary>
            None = 0,
            /// <summary>All</summary>
            All = 1
        }

        /// <summary>Drop Type</summary>
        public enum DropType
        {
            /// <summary>None</summary>
            None = 0,
            /// <summary>On: the dragged item is dropped onto the item and becomes its child.</summary>
            On = 1,
            /// <summary>Before: the dragged item is placed before the item over which it was dropped.</summary>
            Before = 2,
            /// <summary>After: the dragged item is placed after the item over which it was dropped.</summary>
            After = 3,
            /// <summary>BeforeAndAfter: the dragged item may be placed before or after the item over which it was dropped.</summary>
            BeforeAndAfter = 4
        }

        /// <summary>Represents the expand type</summary>
        public enum ExpandOption
        {
            /// <summary>The Collapse Expansion Type</summary>
            Collapse = 0,
            /// <summary>The Expand Expansion Type</summary>
            Expand = 1,
            /// <summary>The Toggle Expansion Type</summary>
            Toggle = 2
        }

        /// <summary>Represents the scroll option.</summary>
        public enum Scroll
        {
            /// <summary>Center</summary>
            Center = 0,
            /// <summary>Least</summary>
            LeastScroll = 1,
            /// <summary>Most</summary>
            MostScroll = 2
        }

        /// <summary>
        /// Every import below returns an int status code, which the wrappers treat as success only
        /// when it is zero; results come back through out parameters. Enum arguments are marshalled
        /// as their underlying int values, so Scroll.LeastScroll reaches the library as 1, and
        /// renumbering an enum would change what the native side receives.
        /// SuppressUnmanagedCodeSecurity skips the .NET Framework permission stack walk on each
        /// call.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_ScrollTo", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_ScrollTo(IntPtr self, int columnID, NXOpen.BlockStyler.Node.Scroll visibleOption);

        /// <summary>
        /// ExpandOption crosses the boundary as an int: Collapse is 0, Expand is 1 and Toggle is 2.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_Expand", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_Expand(IntPtr self, NXOpen.BlockStyler.Node.ExpandOption expandOption);

        /// <summary>
        /// The state is a plain int that the managed side neither interprets nor checks; it is
        /// passed through as the library reports it.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_GetState", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_GetState(IntPtr self, out int state);

        /// <summary>
        /// The paired setter takes the same plain int, so GetState and SetState share one value
        /// space that only the library defines.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_SetState", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_SetState(IntPtr self, int state);
        /// <summary>
        /// The text comes back as an IntPtr rather than a marshalled string, so CharSet.Ansi has no
        /// effect on it; the wrapper does the conversion itself.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_GetColumnDisplayText", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_GetColumnDisplayText(IntPtr self, int columnID, out IntPtr columnDisplayText);

        /// <summary>
        /// This import receives a pointer to a buffer that the wrapper allocates from the managed
        /// string and frees after the call returns.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_SetColumnDisplayText", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_SetColumnDisplayText(IntPtr self, int columnID, IntPtr columnDisplayText);

        /// <summary>
        /// The out pointer may be zero, and GetNodeData maps that case to null instead of wrapping
        /// it.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_GetNodeData", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_GetNodeData(IntPtr self, out IntPtr nodeData);

        /// <summary>
        /// MarshalAs U1 reads the out flag as a single byte; the other boolean getters below are
        /// declared the same way.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_CrossSelection", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_CrossSelection(IntPtr self, [MarshalAs(UnmanagedType.U1)] out bool crossSelection);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_set_CrossSelection", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_set_CrossSelection(IntPtr self, bool crossSelection);

        /// <summary>
        /// Icon names travel as pointers, and the wrappers convert them with the locale helpers,
        /// not the text helpers used for display text.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_DisplayIcon", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_DisplayIcon(IntPtr self, out IntPtr icon);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_set_DisplayIcon", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_set_DisplayIcon(IntPtr self, IntPtr icon);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_DisplayText", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_DisplayText(IntPtr self, out IntPtr displayText);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_set_DisplayText", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_set_DisplayText(IntPtr self, IntPtr displayTest);

        /// <summary>
        /// This import returns a native node pointer that the property turns into a managed Node
        /// through NXObjectManager; every navigation import below has this same shape.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_FirstChildNode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_FirstChildNode(IntPtr self, out IntPtr firstChildNode);

        /// <summary>
        /// The colour is a plain int, and the wrappers apply no range check to it in either
        /// direction.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_ForegroundColor", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_ForegroundColor(IntPtr self, out int nodeForgroundColor);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_set_ForegroundColor", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_set_ForegroundColor(IntPtr self, int nodeForgroundColor);

        /// <summary>
        /// IsExpanded, IsInserted and IsSelected have getter imports only, so these flags are
        /// read-only from managed code.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_IsExpanded", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_IsExpanded(IntPtr self, [MarshalAs(UnmanagedType.U1)] out bool isExpanded);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_IsInserted", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_IsInserted(IntPtr self, [MarshalAs(UnmanagedType.U1)] out bool isInserted);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_IsSelected", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_IsSelected(IntPtr self, [MarshalAs(UnmanagedType.U1)] out bool isSelected);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_NextNode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_NextNode(IntPtr self, out IntPtr nextNode);

        /// <summary>
        /// The selected-node imports are separate exports from the plain and sibling variants, and
        /// the library alone decides which node each one yields.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_NextSelectedNode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_NextSelectedNode(IntPtr self, out IntPtr nextSelectedNode);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_NextSiblingNode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_NextSiblingNode(IntPtr self, out IntPtr nextSiblingNode);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_ParentNode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_ParentNode(IntPtr self, out IntPtr parentNode);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_PreviousNode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_PreviousNode(IntPtr self, out IntPtr previousNode);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_PreviousSelectedNode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_PreviousSelectedNode(IntPtr self, out IntPtr previousSelectedNode);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_PreviousSiblingNode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_PreviousSiblingNode(IntPtr self, out IntPtr previousSiblingNode);

        /// <summary>
        /// SelectedIcon pairs with DisplayIcon and goes through the same locale conversion.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_get_SelectedIcon", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_get_SelectedIcon(IntPtr self, out IntPtr icon);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_NODE_set_SelectedIcon", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_NODE_set_SelectedIcon(IntPtr self, IntPtr icon);

        /// <summary>
        /// Construction is limited to this assembly and to derived classes. The navigation
        /// properties get Node instances from NXObjectManager rather than constructing them.
        /// </summary>
        protected internal Node()
        {
        }

        /// <summary>
        /// The new modifier hides the base initialize, so which method runs depends on the static
        /// type of the reference. Both paths end in the base implementation, because this one adds
        /// nothing around the call.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }

        ///<summary>
        ///Scrolls the control so that this node is visible. A column may be given to scroll to.
        ///</summary>
        ///<param name="columnID"></param>
        ///<param name="visibleOption"></param> 
        public void ScrollTo(int columnID, NXOpen.BlockStyler.Node.Scroll visibleOption)
        {
            // Every native call in the class is preceded by StartCall and then SetLicenseContext,
            // in that order. A new member should keep the same prologue.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Lookup(Tag) supplies the IntPtr handle that the export takes as self. For example,
            // ScrollTo(2, Scroll.Center) sends column 2 and option 0.
            int errorCode = JA_NODE_ScrollTo(NXOpen.Utilities.JAM.Lookup(Tag), columnID, visibleOption);
            // A nonzero code becomes the exception returned by NXException.Create, so callers
            // never see the raw code; a zero code returns silently.
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        ///<summary>
        ///Expands, collapses or toggles the node.
        ///</summary>
        ///<param name="expandOption"></param> 
        public void Expand(NXOpen.BlockStyler.Node.ExpandOption expandOption)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The option goes through unchanged; for example, Expand(ExpandOption.Collapse) sends
            // 0, and the outcome can be read back through IsExpanded.
            int errorCode = JA_NODE_Expand(NXOpen.Utilities.JAM.Lookup(Tag), expandOption);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        ///<summary>
        ///Returns the State of the Node
        ///</summary>
        ///<returns> The node state  </returns>
        public int GetState()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int state;
            // state is filled only through the out parameter, and it is returned only after the
            // code check, so a failed call never hands back its value.
            int errorCode = JA_NODE_GetState(NXOpen.Utilities.JAM.Lookup(Tag), out state);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
            return state;
        }

        ///<summary>
        ///Sets the Node State
        ///</summary>
        ///<param name="state"></param> 
        public void SetState(int state)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // No check is made on state here. Any int, including a negative one, reaches the
            // library, and a rejected value shows up only as an exception from the error code.
            int errorCode = JA_NODE_SetState(NXOpen.Utilities.JAM.Lookup(Tag), state);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        ///<summary>
        ///Returns a Column Display Text
        ///</summary>
        ///<returns>  The Column Display Text </returns>
        ///<param name="columnID"></param> 
        public string GetColumnDisplayText(int columnID)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr text;
            // The returned pointer is only read here. It is converted with ToStringFromText, and
            // this method releases nothing.
            int errorCode = JA_NODE_GetColumnDisplayText(NXOpen.Utilities.JAM.Lookup(Tag), columnID, out text);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
            return NXOpen.Utilities.JAM.ToStringFromText(text);
        }

        ///<summary>
        ///Sets the Column Display Text
        ///</summary>
        ///<param name="columnID"></param>
        /// <param name="columnDisplayText"></param> 
        public void SetColumnDisplayText(int columnID, string columnDisplayText)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // ToText builds the native buffer from the managed string, and the pointer to it is
            // what the export receives.
            IntPtr text = NXOpen.Utilities.JAM.ToText(columnDisplayText);
            int errorCode = JA_NODE_SetColumnDisplayText(NXOpen.Utilities.JAM.Lookup(Tag), columnID, text);
            // The buffer is freed straight after the call and before the code is checked, so it is
            // released whether the call succeeded or failed. TextFree must stay paired with
            // ToText.
            NXOpen.Utilities.JAM.TextFree(text);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        ///<summary>
        ///Returns the Node Data
        ///</summary>
        ///<returns> Node Data </returns>
        public NXOpen.BlockStyler.DataContainer GetNodeData()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            NXOpen.BlockStyler.DataContainer nodeData;
            IntPtr nodeDataPointer;
            // nodeDataPointer is declared separately from nodeData because the export yields only
            // a raw pointer, which is wrapped after the checks.
            int errorCode = JA_NODE_GetNodeData(NXOpen.Utilities.JAM.Lookup(Tag), out nodeDataPointer);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
            // A zero pointer becomes null, so callers must test the result before using it as a
            // DataContainer.
            if (nodeDataPointer == IntPtr.Zero)
                nodeData = null;
            else
                nodeData = new NXOpen.BlockStyler.DataContainer(nodeDataPointer);
            return nodeData;
        }

        /// <summary>Property returning the type <see cref="System.Boolean" />.</summary>
        public bool CrossSelection
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool crossSelection;
                // The flag is read from the library on every get; nothing is cached on the managed
                // side.
                int errorCode = JA_NODE_get_CrossSelection(NXOpen.Utilities.JAM.Lookup(Tag), out crossSelection);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return crossSelection;
            }

            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The value is copied into a local and passed straight through, so a later get
                // asks the library again rather than echoing this value.
                bool crossSelection = value;
                int errorCode = JA_NODE_set_CrossSelection(NXOpen.Utilities.JAM.Lookup(Tag), crossSelection);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
            }
        }

        /// <summary>Property returning the type <see cref="string" />.</summary>
        public string DisplayIcon
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr icon;
                // The icon pointer is only read here, and nothing is released after the
                // conversion.
                int errorCode = JA_NODE_get_DisplayIcon(NXOpen.Utilities.JAM.Lookup(Tag), out icon);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                // ToStringFromLocale decodes the icon name, while DisplayText uses
                // ToStringFromText, so icons and text follow separate conversion paths.
                return NXOpen.Utilities.JAM.ToStringFromLocale(icon);
            }

            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // ToLocaleString allocates the buffer that FreeLocaleString releases below. This
                // pair must not be mixed with ToText and TextFree.
                IntPtr icon = NXOpen.Utilities.JAM.ToLocaleString(value);
                int errorCode = JA_NODE_set_DisplayIcon(NXOpen.Utilities.JAM.Lookup(Tag), icon);
                // The buffer is freed before the code is checked, so it is released on both
                // outcomes, just as in the text setters.
                NXOpen.Utilities.JAM.FreeLocaleString(icon);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
            }
        }

        /// <summary>Property returning the type <see cref="string" />.</summary>
        public string DisplayText
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr text;
                // This getter and GetColumnDisplayText share the same text conversion, so one
                // encoding path applies to all text on the node.
                int errorCode = JA_NODE_get_DisplayText(NXOpen.Utilities.JAM.Lookup(Tag), out text);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return NXOpen.Utilities.JAM.ToStringFromText(text);
            }

            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // ToText allocates a buffer from value, and TextFree releases it right after the
                // call, before any exception is thrown.
                IntPtr text = NXOpen.Utilities.JAM.ToText(value);
                int errorCode = JA_NODE_set_DisplayText(NXOpen.Utilities.JAM.Lookup(Tag), text);
                NXOpen.Utilities.JAM.TextFree(text);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
            }
        }

        /// <summary>Readonly property returning the type <see cref="NXOpen.BlockStyler.Node" />.</summary>
        public NXOpen.BlockStyler.Node FirstChildNode
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr node;
                // node receives the native pointer of the first child, which is resolved to a
                // managed object below.
                int errorCode = JA_NODE_get_FirstChildNode(NXOpen.Utilities.JAM.Lookup(Tag), out node);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                // The pointer goes through Lookup and then NXObjectManager.Get. The cast throws
                // InvalidCastException if the object found is not a Node, and a null result passes
                // through the cast as null.
                return (NXOpen.BlockStyler.Node)NXOpen.Utilities.NXObjectManager.Get(NXOpen.Utilities.JAM.Lookup(node));
            }
        }

        /// <summary>Property returning the type <see cref="System.Int32" />.</summary>
        public int ForegroundColor
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int color;
                // The colour comes back as the same plain int that the setter accepts, with no
                // translation on the managed side.
                int errorCode = JA_NODE_get_ForegroundColor(NXOpen.Utilities.JAM.Lookup(Tag), out color);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return color;
            }

            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // value goes straight to the library; an int that the library rejects surfaces
                // only as an NXException.
                int color = value;
                int errorCode = JA_NODE_set_ForegroundColor(NXOpen.Utilities.JAM.Lookup(Tag), color);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
            }
        }

        /// <summary>Readonly property returning the type <see cref="System.Boolean" />.</summary>
        public bool IsExpanded
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool isExpanded;
                // The expansion flag is queried live, so it reflects any Expand call made since
                // the last read.
                int errorCode = JA_NODE_get_IsExpanded(NXOpen.Utilities.JAM.Lookup(Tag), out isExpanded);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return isExpanded;
            }
        }

        /// <summary>Readonly property returning the type <see cref="System.Boolean" />.</summary>
        public bool IsInserted
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool isInserted;
                // Each read makes a fresh native call, so the result always comes from the library
                // at the time of the call.
                int errorCode = JA_NODE_get_IsInserted(NXOpen.Utilities.JAM.Lookup(Tag), out isInserted);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return isInserted;
            }
        }

        /// <summary>Readonly property returning the type <see cref="System.Boolean" />.</summary>
        public bool IsSelected
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool isSelected;
                // Selection is queried live, like the other flags, and no managed copy of it
                // exists.
                int errorCode = JA_NODE_get_IsSelected(NXOpen.Utilities.JAM.Lookup(Tag), out isSelected);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return isSelected;
            }
        }

        /// <summary>Readonly property returning the type <see cref="NXOpen.BlockStyler.Node" />.</summary>
        public NXOpen.BlockStyler.Node NextNode
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr node;
                // Each read makes a fresh native call, so a loop that follows NextNode sees any
                // change made to the tree between steps.
                int errorCode = JA_NODE_get_NextNode(NXOpen.Utilities.JAM.Lookup(Tag), out node);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                // The pointer is resolved to a managed Node in the same way as in FirstChildNode,
                // with the same cast behaviour.
                return (NXOpen.BlockStyler.Node)NXOpen.Utilities.NXObjectManager.Get(NXOpen.Utilities.JAM.Lookup(node));
            }
        }

        /// <summary>Readonly property returning the type <see cref="NXOpen.BlockStyler.Node" />.</summary>
        public NXOpen.BlockStyler.Node NextSelectedNode
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr node;
                // The library decides which selected node comes next, and the wrapper only
                // resolves the pointer it returns.
                int errorCode = JA_NODE_get_NextSelectedNode(NXOpen.Utilities.JAM.Lookup(Tag), out node);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return (NXOpen.BlockStyler.Node)NXOpen.Utilities.NXObjectManager.Get(NXOpen.Utilities.JAM.Lookup(node));
            }
        }

        /// <summary>Readonly property returning the type <see cref="NXOpen.BlockStyler.Node" />.</summary>
        public NXOpen.BlockStyler.Node NextSiblingNode
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr node;
                // The sibling lookup uses the same pointer, lookup and cast sequence as the other
                // navigation properties.
                int errorCode = JA_NODE_get_NextSiblingNode(NXOpen.Utilities.JAM.Lookup(Tag), out node);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return (NXOpen.BlockStyler.Node)NXOpen.Utilities.NXObjectManager.Get(NXOpen.Utilities.JAM.Lookup(node));
            }
        }

        /// <summary>Readonly property returning the type <see cref="NXOpen.BlockStyler.Node" />.</summary>
        public NXOpen.BlockStyler.Node ParentNode
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr node;
                // The parent is resolved like the child and sibling properties, so the same cast
                // rules apply to the result.
                int errorCode = JA_NODE_get_ParentNode(NXOpen.Utilities.JAM.Lookup(Tag), out node);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return (NXOpen.BlockStyler.Node)NXOpen.Utilities.NXObjectManager.Get(NXOpen.Utilities.JAM.Lookup(node));
            }
        }

        /// <summary>Readonly property returning the type <see cref="NXOpen.BlockStyler.Node" />.</summary>
        public NXOpen.BlockStyler.Node PreviousNode
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr node;
                // PreviousNode mirrors NextNode and makes one native call per step.
                int errorCode = JA_NODE_get_PreviousNode(NXOpen.Utilities.JAM.Lookup(Tag), out node);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return (NXOpen.BlockStyler.Node)NXOpen.Utilities.NXObjectManager.Get(NXOpen.Utilities.JAM.Lookup(node));
            }
        }

        /// <summary>Readonly property returning the type <see cref="NXOpen.BlockStyler.Node" />.</summary>
        public NXOpen.BlockStyler.Node PreviousSelectedNode
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr node;
                // PreviousSelectedNode mirrors NextSelectedNode, and the library alone decides the
                // order.
                int errorCode = JA_NODE_get_PreviousSelectedNode(NXOpen.Utilities.JAM.Lookup(Tag), out node);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return (NXOpen.BlockStyler.Node)NXOpen.Utilities.NXObjectManager.Get(NXOpen.Utilities.JAM.Lookup(node));
            }
        }

        /// <summary>Readonly property returning the type <see cref="NXOpen.BlockStyler.Node" />.</summary>
        public NXOpen.BlockStyler.Node PreviousSiblingNode
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr node;
                // The previous sibling is resolved through Lookup and NXObjectManager.Get, like
                // every other navigation result.
                int errorCode = JA_NODE_get_PreviousSiblingNode(NXOpen.Utilities.JAM.Lookup(Tag), out node);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return (NXOpen.BlockStyler.Node)NXOpen.Utilities.NXObjectManager.Get(NXOpen.Utilities.JAM.Lookup(node));
            }
        }

        /// <summary>Property returning the type <see cref="string" />.</summary>
        public string SelectedIcon
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr icon;
                // The selected icon name comes back as a pointer, and nothing here frees it after
                // conversion.
                int errorCode = JA_NODE_get_SelectedIcon(NXOpen.Utilities.JAM.Lookup(Tag), out icon);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                // Like DisplayIcon, it is decoded with ToStringFromLocale rather than
                // ToStringFromText.
                return NXOpen.Utilities.JAM.ToStringFromLocale(icon);
            }

            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The buffer from ToLocaleString is released by FreeLocaleString right after the
                // call, before the code is checked.
                IntPtr icon = NXOpen.Utilities.JAM.ToLocaleString(value);
                int errorCode = JA_NODE_set_SelectedIcon(NXOpen.Utilities.JAM.Lookup(Tag), icon);
                NXOpen.Utilities.JAM.FreeLocaleString(icon);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
            }
        }
    }
}
