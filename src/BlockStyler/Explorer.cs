/*
 * Wraps a native explorer block behind managed members. Each accessor or method looks up the
 * native pointer for this object's Tag and calls one entry point declared in the P/Invoke section.
 * Any nonzero return code is turned into an NXException. SetChildMembers builds the tree one
 * parent at a time, while CurrentNode, Localize, TreeWidth and Members read or change panel state.
 * The handler setters wrap a managed callback in an adapter whose Execute method receives an
 * opaque explorer pointer and a node number from native code, maps the pointer back to the managed
 * Explorer, and records any exception instead of letting it unwind into native code.
 */
using System;

namespace NXOpen.BlockStyler
{
/// <summary>
/// Represents an Explorer block</summary>
public partial class Explorer : UIBlock
{
    #region Callback Delegates
        /// <summary>
        /// Delegate for the handler method of<see cref="NXOpen.BlockStyler.Explorer.NotifyNodeSelectedPreCallback" />. This callback is invoked when a node has been selected.
        /// </summary>
        public delegate int NotifyNodeSelectedPreCallback(NXOpen.BlockStyler.Explorer explorer, int nextNode);
        /// <summary>
        /// Delegate for the handler method of<see cref="NXOpen.BlockStyler.Explorer.NotifyNodeSelectedPostCallback" />. This callback is invoked when a node has been selected.
        /// </summary>
        public delegate void NotifyNodeSelectedPostCallback(NXOpen.BlockStyler.Explorer explorer, int nextNode);
    #endregion

    /// <summary>Sets the specified member's immediate children</summary>
    public void SetChildMembers(NXOpen.BlockStyler.UIBlock parentMember, NXOpen.BlockStyler.UIBlock[] childMembers)
    {
        // Same preamble as every accessor below: StartCall, then SetLicenseContext, before any
        // pointer lookup or native call.
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        IntPtr explorerPointer = NXOpen.Utilities.JAM.Lookup(this.Tag);
        IntPtr parentPointer;
        // A null parent is passed as IntPtr.Zero rather than looked up, so no Tag is read from it.
        if (parentMember == null)
            parentPointer = IntPtr.Zero;
        else
            parentPointer = NXOpen.Utilities.JAM.Lookup((parentMember).Tag);
        // A null childMembers array throws NullReferenceException here, after the preamble but
        // before any native call; an empty array sends a count of 0.
        int childMembersCount = childMembers.Length;
        // Array covariance views the same UIBlock array as TaggedObject[] without building a new
        // one, for ToPointerArray to turn into the native pointer array.
        NXOpen.TaggedObject[] childMembers1 = childMembers;
        int returnCode;
        returnCode = JA_UICOMP_EXPLORER_SetChildMembers(explorerPointer, parentPointer, childMembersCount, NXOpen.Utilities.JAM.ToPointerArray(childMembers1));
        if (returnCode != 0)
            throw NXException.Create(returnCode);
    }

    public void SetNotifyNodeSelectedPreHandler(NotifyNodeSelectedPreCallback cb)
    {
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        // The adapter holds cb, and its Execute method becomes the native-facing delegate that
        // takes an IntPtr instead of an Explorer.
        _NotifyNodeSelectedPreCallback _cb = new _NotifyNodeSelectedPreCallback(new _ExplorerNotifyNodeSelectedPreCallbackAdapter(cb).Execute);
        // The GCHandle keeps the delegate reachable so the garbage collector cannot reclaim it
        // while native code holds its function pointer.
        System.Runtime.InteropServices.GCHandle.Alloc(_cb);
        int __returnCode = JA_UICOMP_EXPLORER_SetNotifyNodeSelectedPreHandler(NXOpen.Utilities.JAM.Lookup(this.Tag), _cb);
        if (__returnCode != 0)
            throw NXException.Create(__returnCode);
    }
    internal class _ExplorerNotifyNodeSelectedPreCallbackAdapter
    {
        private NotifyNodeSelectedPreCallback m_cb;
        internal _ExplorerNotifyNodeSelectedPreCallbackAdapter(NotifyNodeSelectedPreCallback cb)
        {
            m_cb = cb;
        }
        internal int Execute(IntPtr explorerOpaque, int nextNode)
        {
            // Clears any exception recorded by an earlier callback before this one runs, so a
            // recorded exception belongs to this call.
            Utilities.JAM.ClearCallbackException();
            // Stays 0, which is what native code receives, if cb or the cast below throws before
            // __result is assigned.
            int __result = 0;
            try { 
                // The opaque pointer is mapped back through JAM.Lookup and NXObjectManager.Get to
                // a managed object; if that object is not an Explorer, the cast throws and is
                // caught below like a handler exception.
                __result = m_cb((NXOpen.BlockStyler.Explorer)NXOpen.Utilities.NXObjectManager.Get(Utilities.JAM.Lookup(explorerOpaque)), nextNode);
                return __result;
            }
            catch(Exception __exception)
            {
                // The exception is stored rather than rethrown, so it never crosses into the
                // native caller; a handler that throws returns 0 and leaves the exception
                // recorded.
                Utilities.JAM.SetCallbackException(__exception);
                return __result;
            }
        }
    }
    /// <summary>
    /// Represents a pointer to a callback function which allows different behavior based on node selected</summary>
    internal delegate int _NotifyNodeSelectedPreCallback(IntPtr explorer, int nextNode);


    public void SetNotifyNodeSelectedPostHandler(NotifyNodeSelectedPostCallback cb)
    {
        NXOpen.Utilities.JAM.StartCall();
        NXOpen.Utilities.JAM.SetLicenseContext();
        _NotifyNodeSelectedPostCallback _cb = new _NotifyNodeSelectedPostCallback(new _ExplorerNotifyNodeSelectedPostCallbackAdapter(cb).Execute);
        System.Runtime.InteropServices.GCHandle.Alloc(_cb);
        int __returnCode = JA_UICOMP_EXPLORER_SetNotifyNodeSelectedPostHandler(NXOpen.Utilities.JAM.Lookup(this.Tag), _cb);
        if (__returnCode != 0)
            throw NXException.Create(__returnCode);
    }
    internal class _ExplorerNotifyNodeSelectedPostCallbackAdapter
    {
        private NotifyNodeSelectedPostCallback m_cb;
        internal _ExplorerNotifyNodeSelectedPostCallbackAdapter(NotifyNodeSelectedPostCallback cb)
        {
            m_cb = cb;
        }
        /// <summary>
        /// Like the pre adapter's Execute but with no return value: the exception store is cleared
        /// first, and any exception from the lookup, cast or cb is recorded instead of propagating.
        /// </summary>
        internal void Execute(IntPtr explorerOpaque, int nextNode)
        {
            Utilities.JAM.ClearCallbackException();
            try { 
                m_cb((NXOpen.BlockStyler.Explorer)NXOpen.Utilities.NXObjectManager.Get(Utilities.JAM.Lookup(explorerOpaque)), nextNode);
            }
            catch(Exception __exception)
            {
                Utilities.JAM.SetCallbackException(__exception);
            }
        }
    }
    /// <summary>
    /// Represents a pointer to a callback function which occurs after a node has been selected</summary>
    internal delegate void _NotifyNodeSelectedPostCallback(IntPtr explorer, int nextNode);

    /// <summary>Gets and sets the explorer's current node</summary>
    public int CurrentNode
    {
        // Reads the node number from native code on every access; nothing is cached on the managed
        // side.
        get 
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int currentNode;
            int returnCode;
            returnCode = JA_UICOMP_EXPLORER_get_current_node(NXOpen.Utilities.JAM.Lookup(this.Tag), out currentNode);
            if (returnCode != 0)
                throw NXException.Create(returnCode);
            return currentNode;
        }
        // The value goes to native code unchecked here, so an unusable node number surfaces only
        // as an NXException if the native side rejects it.
        set
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int currentNode = value;
            int returnCode;
            returnCode = JA_UICOMP_EXPLORER_set_current_node(NXOpen.Utilities.JAM.Lookup(this.Tag), currentNode);
            if (returnCode != 0)
                throw NXException.Create(returnCode);
        }
    }


    /// <summary>Gets and sets whether or not node labels are localized
    /// </summary>
    public bool Localize
    {
        get 
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool localize;
            int returnCode;
            returnCode = JA_UICOMP_EXPLORER_get_localize(NXOpen.Utilities.JAM.Lookup(this.Tag), out localize);
            if (returnCode != 0)
                throw NXException.Create(returnCode);
            return localize;
        }
        set
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool localize = value;
            int returnCode;
            returnCode = JA_UICOMP_EXPLORER_set_localize(NXOpen.Utilities.JAM.Lookup(this.Tag), localize);
            if (returnCode != 0)
                throw NXException.Create(returnCode);
        }
    }


    /// <summary>Gets the property list that governs the structure of the tree</summary>
    public NXOpen.BlockStyler.PropertyList Members
    {
        // Builds a new PropertyList wrapper around the native pointer on every call, so two reads
        // give two distinct wrapper objects.
        get 
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            BlockStyler.PropertyList members;
            IntPtr membersPointer;
            int returnCode;
            returnCode = JA_UICOMP_EXPLORER_get_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out membersPointer);
            if (returnCode != 0)
                throw NXException.Create(returnCode);
            // A zero pointer from native code becomes null instead of a wrapper, so callers must
            // handle a null Members.
            if (membersPointer == IntPtr.Zero)
                members = null;
            else
                members = new PropertyList(membersPointer);
            return members;
        }
    }


    /// <summary>Gets and sets the width of the explorers tree</summary>
    public int TreeWidth
    {
        get 
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int treeWidth;
            int returnCode;
            returnCode = JA_UICOMP_EXPLORER_get_tree_width(NXOpen.Utilities.JAM.Lookup(this.Tag), out treeWidth);
            if (returnCode != 0)
                throw NXException.Create(returnCode);
            return treeWidth;
        }
        // The width is passed through as given; no range or sign check happens on the managed
        // side.
        set
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int treeWidth = value;
            int returnCode;
            returnCode = JA_UICOMP_EXPLORER_set_tree_width(NXOpen.Utilities.JAM.Lookup(this.Tag), treeWidth);
            if (returnCode != 0)
                throw NXException.Create(returnCode);
        }
    }
}
}
