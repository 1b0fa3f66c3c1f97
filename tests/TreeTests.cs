/*
 * Works the BlockStyler Tree and Explorer blocks of tree.dlx. Nodes, columns and menus are built
 * through the API, while user actions are sent through Host.Gesture with the block and node
 * handles taken from Host.Handle. These actions are column sort, drop, node selection, menu picks,
 * label edits and tooltips, and the gesture's long return carries the answer. Callbacks append
 * what they hear to lists that are compared afterwards, so the order of calls in each test fixes
 * the expected sequence. The last test shows that a callback which throws does not let the
 * exception out of the gesture.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.BlockStyler;
using Xunit;

namespace NXOpenUITests
{
    public class TreeTests
    {
        [Fact]
        public void ATreeKeepsColumnsAndANodeHierarchyAndFiresItsCallbacks()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("tree.dlx"));
            Tree tree = (Tree)dialog.TopBlock.FindBlock("tree");
            List<string> heard = new List<string>();
            tree.SetOnInsertNodeHandler((t, n) => heard.Add("insert " + n.DisplayText));
            tree.SetOnInsertColumnHandler((t, n, id) => heard.Add("column " + id + " " + n.DisplayText));
            tree.SetOnSelectHandler((t, n, id, selected) => heard.Add((selected ? "select " : "deselect ") + n.DisplayText));
            tree.SetOnDeleteNodeHandler((t, n) => heard.Add("delete " + n.DisplayText));
            // InsertColumn returns the column's position. Later calls address a column by the id
            // passed in, so Size is referred to by id 5 but sits at position 1.
            Assert.Equal(0, tree.InsertColumn(0, "Name", 100));
            Node parts = tree.CreateNode("parts"), nut = tree.CreateNode("nut"), bolt = tree.CreateNode("bolt"), box = tree.CreateNode("box");
            // parts and box become roots, in that order. nut goes under parts with Last, and bolt
            // is added under parts with Sort.
            tree.InsertNode(parts, null, null, Tree.NodeInsertOption.Last);
            tree.InsertNode(box, null, null, Tree.NodeInsertOption.Last);
            tree.InsertNode(nut, parts, null, Tree.NodeInsertOption.Last);
            tree.InsertNode(bolt, parts, null, Tree.NodeInsertOption.Sort);
            // When column 0 was inserted no node existed, so only this insert is heard, once for
            // each node in display order: parts, bolt, nut, box. bolt already comes before nut,
            // placed there by the Sort insert.
            Assert.Equal(1, tree.InsertColumn(5, "Size", 40));
            bolt.SetColumnDisplayText(5, "M8");
            Assert.Equal(5, tree.GetColumnId(1));
            Assert.Equal("Size", tree.GetColumnTitle(5));
            Assert.Equal("M8", bolt.GetColumnDisplayText(5));
            tree.SetColumnSortable(0, true);
            Host.Gesture(Host.Handle(tree), "TreeColumnSort", 0);
            Assert.Same(parts, tree.RootNode);
            Assert.Same(bolt, parts.FirstChildNode);
            Assert.Same(nut, bolt.NextSiblingNode);
            Assert.Same(parts, nut.ParentNode);
            // NextNode walks in display order, so after nut, the last child of parts, it reaches
            // the next root, box.
            Assert.Same(box, nut.NextNode);

            // Selecting box after nut leaves only box selected, and heard shows deselect nut
            // before select box.
            tree.SelectNode(nut, true, true);
            tree.SelectNode(box, true, true);
            Assert.Equal(new[] { box }, tree.GetSelectedNodes());
            // Deleting parts is heard as delete nut, delete bolt, then delete parts, and box
            // becomes the root. The deleted bolt then throws NXException when a property is read.
            tree.DeleteNode(parts);
            Assert.Same(box, tree.RootNode);
            Assert.Throws<NXException>(() => bolt.DisplayText);
            Assert.Equal(new[] { "insert parts", "insert box", "insert nut", "insert bolt", "column 5 parts", "column 5 bolt",
                "column 5 nut", "column 5 box", "select nut", "deselect nut", "select box", "delete nut", "delete bolt", "delete parts" }, heard);

            Node tray = tree.CreateNode("tray");
            tree.InsertNode(tray, null, null, Tree.NodeInsertOption.Last);
            bool dropped = false;
            tree.SetIsDragAllowedHandler((t, n, column) => Node.DragType.All);
            // The drop-allowed handler refuses box as a target. The drop of tray onto box
            // therefore answers None, the drop handler is never called, and tray stays a root.
            tree.SetIsDropAllowedHandler((t, n, column, target, targetColumn) => target == box ? Node.DropType.None : Node.DropType.On);
            tree.SetOnDropHandler((t, nodes, column, target, targetColumn, type, item) => dropped = true);
            Assert.Equal((long)Node.DropType.None, Host.Gesture(Host.Handle(tree), "TreeDrop", (long)Host.Handle(tray), 0, (long)Host.Handle(box), 0));
            Assert.False(dropped);
            Assert.Null(tray.ParentNode);
        }

        [Fact]
        public void AnExplorerKeepsItsMembersAndATreeMenuItsItemsById()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("tree.dlx"));
            Explorer explorer = (Explorer)dialog.TopBlock.FindBlock("explorer");
            CompositeBlock top = dialog.TopBlock;
            // A null parent sets the top-level members, first and second, and third is made a
            // child of first.
            explorer.SetChildMembers(null, new[] { top.FindBlock("first"), top.FindBlock("second") });
            explorer.SetChildMembers(top.FindBlock("first"), new[] { top.FindBlock("third") });
            List<int> selected = new List<int>();
            // The pre handler answers 1 for node 1 and 0 otherwise, and the gesture returns that
            // answer. The post handler is expected to run for node 2 only, which then becomes the
            // current node.
            explorer.SetNotifyNodeSelectedPreHandler((e, node) => node == 1 ? 1 : 0);
            explorer.SetNotifyNodeSelectedPostHandler((e, node) => selected.Add(node));
            Assert.Equal(1, Host.Gesture(Host.Handle(explorer), "ExplorerSelectNode", 1));
            Assert.Equal(0, Host.Gesture(Host.Handle(explorer), "ExplorerSelectNode", 2));
            // Node 3 is expected to throw NXException out of the gesture.
            Assert.Throws<NXException>(() => Host.Gesture(Host.Handle(explorer), "ExplorerSelectNode", 3));
            Assert.Equal(2, explorer.CurrentNode);
            Assert.Equal(new[] { 2 }, selected);

            Tree tree = (Tree)top.FindBlock("tree");
            TreeListMenu menu = tree.CreateMenu();
            // Menu items are addressed by the id given to AddMenuItem, not by position. Id 3 was
            // never added, so GetItemText(3) throws.
            menu.AddMenuItem(1, "Open");
            menu.AddSeparator();
            menu.AddMenuItem(2, "Close", "close.bmp");
            menu.SetItemChecked(2, true);
            menu.SetItemDisable(1, true);
            tree.SetMenu(menu);
            Assert.Equal("close.bmp", menu.GetItemIcon(2));
            Assert.True(menu.GetItemChecked(2));
            Assert.False(menu.GetItemChecked(1));
            Assert.Throws<NXException>(() => menu.GetItemText(3));
            int chosen = -1;
            tree.SetOnMenuSelectionHandler((t, node, item) => chosen = item);
            // Choosing item 1, which was disabled, is expected to throw NXException. Item 2
            // reaches the menu selection handler, which stores 2.
            Assert.Throws<NXException>(() => Host.Gesture(Host.Handle(tree), "TreeMenuSelection", 0, 1));
            Host.Gesture(Host.Handle(tree), "TreeMenuSelection", 0, 2);
            Assert.Equal(2, chosen);
        }

        [Fact]
        public void TreeGesturesTakeTheCallbacksAnswersAndAThrowingCallbackIsHeldBack()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("tree.dlx"));
            Tree tree = (Tree)dialog.TopBlock.FindBlock("tree");
            Node a = tree.CreateNode("a"), b = tree.CreateNode("b");
            tree.InsertNode(a, null, null, Tree.NodeInsertOption.Last);
            tree.InsertNode(b, null, null, Tree.NodeInsertOption.Last);
            // A node that is already in the tree cannot be inserted a second time.
            Assert.Throws<NXException>(() => tree.InsertNode(a, null, null, Tree.NodeInsertOption.Last));
            tree.SetIsDragAllowedHandler((t, n, column) => Node.DragType.All);
            // If the drop-allowed handler throws, the drop gesture answers None.
            tree.SetIsDropAllowedHandler((t, n, column, target, targetColumn) => throw new InvalidOperationException());
            long drop = Host.Gesture(Host.Handle(tree), "TreeDrop", (long)Host.Handle(a), 0, (long)Host.Handle(b), 0);
            Assert.Equal((long)Node.DropType.None, drop);
            tree.SetIsDropAllowedHandler((t, n, column, target, targetColumn) => Node.DropType.On);
            // Even with the drop handler returning false, the drop of a onto b is expected to make
            // b the parent of a.
            tree.SetOnDropHandler((t, nodes, column, target, targetColumn, type, item) => false);
            drop = Host.Gesture(Host.Handle(tree), "TreeDrop", (long)Host.Handle(a), 0, (long)Host.Handle(b), 0);
            Assert.Equal((long)Node.DropType.On, drop);
            Assert.Same(b, a.ParentNode);
            // Dropping b onto its own child a answers None, even though the allowed handler says
            // On.
            drop = Host.Gesture(Host.Handle(tree), "TreeDrop", (long)Host.Handle(b), 0, (long)Host.Handle(a), 0);
            Assert.Equal((long)Node.DropType.None, drop);

            tree.SetOnBeginLabelEditHandler((t, n, column) => throw new InvalidOperationException());
            tree.SetOnEndLabelEditHandler((t, n, column, text) => text.Length > 0 ? Tree.EndLabelEditState.AcceptText : Tree.EndLabelEditState.RejectText);
            // The new label is passed to the gesture as a pointer to UTF-8 text in unmanaged
            // memory, which is freed once the gesture returns.
            IntPtr renamed = Marshal.StringToCoTaskMemUTF8("renamed");
            // The begin-edit handler throws, yet the gesture answers 1. The end-edit handler
            // accepts the nonempty text, and the tooltip below shows b's text is now renamed.
            Assert.Equal(1, Host.Gesture(Host.Handle(tree), "TreeLabelEdit", (long)Host.Handle(b), 0, (long)renamed));
            Marshal.FreeCoTaskMem(renamed);
            tree.SetToolTipTextHandler((t, n, column) => n.DisplayText + "!");
            // The tooltip gesture returns a pointer to UTF-8 text holding the handler's result,
            // which is read back here.
            Assert.Equal("renamed!", Marshal.PtrToStringUTF8((IntPtr)Host.Gesture(Host.Handle(tree), "TreeToolTip", (long)Host.Handle(b), 0)));
        }
    }
}
