/*
 * Drives the Selection manager using blocks from a simple dialog. RequestSelections and
 * RequestDeselections fill the global selection list, the Select calls answer from that list, and
 * Host.Gesture supplies the cursor and screen positions that the pick calls report. The tests
 * cover filter callbacks over the global list, per-handle lists with their filter and change
 * callbacks, a subscriber that hears global list changes, and picking a screen position. Each test
 * that relies on the global list's contents clears it first, so that earlier requests do not
 * change the counts.
 */
using System;
using System.Collections.Generic;
using NXOpen;
using NXOpen.Select;
using Xunit;

namespace NXOpenUITests
{
    public class SelectionTests
    {
        /// <summary>
        /// Builds a new dialog on every call and returns its blocks. The handle test adds the whole
        /// array and expects only the first two blocks to be kept with the third refused, so it
        /// relies on exactly three blocks.
        /// </summary>
        private static TaggedObject[] Blocks()
        {
            return Host.UI.CreateDialog(Host.DialogFile("simple.dlx")).TopBlock.GetBlocks();
        }

        [Fact]
        public void ASelectionAnswersTheObjectsOnTheGlobalListThatPassItsFilter()
        {
            Selection selection = Host.UI.SelectionManager;
            TaggedObject[] blocks = Blocks();
            selection.ClearGlobalSelectionList();
            selection.RequestSelections(new[] { blocks[0], blocks[1] });
            // The 4, 5, 6 sent here is what the full-filtering pick below is expected to return as
            // cursor.
            Host.Gesture(IntPtr.Zero, "cursor", 4, 5, 6);
            List<TaggedObject> asked = new List<TaggedObject>();
            // The filter returns 0 to reject and 1 to accept, and it records every object it is
            // offered. This lets the test check that both listed blocks were offered in list order
            // and that only blocks[1] passed.
            Selection.FilterTaggedObject refuseFirst = e => { asked.Add(e); return e == blocks[0] ? 0 : 1; };

            TaggedObject[] objects;
            Assert.Equal(Selection.Response.Ok, selection.SelectTaggedObjectsWithFilterCallback("Pick", "Blocks",
                Selection.SelectionScope.WorkPart, Selection.SelectionAction.EnableAll, new FilterMember[0], refuseFirst, out objects));
            Assert.Equal(new[] { blocks[1] }, objects);
            Assert.Equal(new[] { blocks[0], blocks[1] }, asked);
            // The filter is created and returned inside the closure, so no local of the test holds
            // it after one selection call. Host.Collected is expected to return true for it.
            Assert.True(Host.Collected(() =>
            {
                List<TaggedObject> seen = new List<TaggedObject>();
                Selection.FilterTaggedObject passAll = e => { seen.Add(e); return 1; };
                selection.SelectTaggedObjectsWithFilterCallback("Pick", "Blocks",
                    Selection.SelectionScope.WorkPart, Selection.SelectionAction.EnableAll, new FilterMember[0], passAll, out objects);
                return passAll;
            }));

            TaggedObject picked;
            Point3d cursor;
            // ClearAndEnableSpecific with one filter member still runs refuseFirst. The single
            // pick is therefore expected to be blocks[1], the first object on the global list that
            // the filter accepts.
            Assert.Equal(Selection.Response.ObjectSelected, selection.SelectTaggedObjectWithFullFiltering("Pick", "Blocks",
                Selection.SelectionScope.WorkPart, Selection.SelectionAction.ClearAndEnableSpecific,
                new[] { FilterMember.AllBasicFeatures }, new[] { FilterMember.AllBasicFeatures }, refuseFirst, out picked, out cursor));
            Assert.Same(blocks[1], picked);
            Assert.Equal(new Point3d(4, 5, 6), cursor);

            // With the global list cleared, neither pick has anything to answer with. Both return
            // Cancel, with an empty array or a null object, instead of throwing.
            selection.ClearGlobalSelectionList();
            Assert.Equal(Selection.Response.Cancel, selection.SelectTaggedObjects("Pick", "Blocks",
                Selection.SelectionScope.WorkPart, false, new[] { Selection.SelectionType.All }, out objects));
            Assert.Empty(objects);
            Assert.Equal(Selection.Response.Cancel, selection.SelectTaggedObject("Pick", "Blocks",
                Selection.SelectionScope.WorkPart, false, false, out picked, out cursor));
            Assert.Null(picked);
        }

        [Fact]
        public void ASelectionHandleKeepsItsListAndTellsItsCallbacks()
        {
            Selection selection = Host.UI.SelectionManager;
            TaggedObject[] blocks = Blocks();
            // The handle comes from the styler dialog's main item and owns a selection list
            // separate from the global one.
            SelectionHandle handle = Host.UI.Styler.CreateStylerDialog(Host.DialogFile("styler.dlx")).GetDialogIndex("styler").GetSelectionHandle();
            List<TaggedObject[]> selected = new List<TaggedObject[]>();
            List<TaggedObject[]> deselected = new List<TaggedObject[]>();
            List<int> counts = new List<int>();
            // The filter returns 0 for blocks[2], so it never reaches the handle's list. The
            // change callback records the selected and deselected arrays and the list count as it
            // stands during the callback.
            selection.SetTaggedObjectSelectionCallbacks(handle, (e, mask, h) => e == blocks[2] ? 0 : 1, (sel, desel, h) =>
            {
                selected.Add(sel);
                deselected.Add(desel);
                counts.Add(selection.AskSelectionListCount(h));
                return 0;
            });

            // Adding all three blocks fires the change callback once, with blocks[0] and blocks[1]
            // selected and a count of 2.
            selection.AddToTaggedObjectsSelectionList(handle, blocks, true);
            Assert.Equal(2, selection.AskSelectionListCount(handle));
            Assert.True(selection.IsObjectInSelectionList(handle, blocks[0]));
            Assert.False(selection.IsObjectInSelectionList(handle, blocks[2]));
            selection.RemoveTaggedObjectsFromSelectionList(handle, new[] { blocks[0] }, true);
            TaggedObject[] objects;
            selection.AskSelectionTaggedObjectList(handle, out objects);
            Assert.Equal(new[] { blocks[1] }, objects);
            // After a removal, the descriptor reports Deselection as true.
            Assert.True(selection.AskSelectionDescriptor(handle).Deselection);
            selection.RemoveAllFromSelectionList(handle, true);
            Assert.Equal(0, selection.AskSelectionListCount(handle));
            // Three callbacks ran, one for each add or remove call. The add selected two blocks,
            // then each removal deselected one, leaving counts of 1 and then 0.
            Assert.Equal(new[] { new[] { blocks[0], blocks[1] }, new TaggedObject[0], new TaggedObject[0] }, selected);
            Assert.Equal(new[] { new TaggedObject[0], new[] { blocks[0] }, new[] { blocks[1] } }, deselected);
            Assert.Equal(new[] { 2, 1, 0 }, counts);
        }

        [Fact]
        public void ASubscriberHearsChangesOfTheGlobalListOnlyWhileActive()
        {
            Selection selection = Host.UI.SelectionManager;
            TaggedObject[] blocks = Blocks();
            selection.ClearGlobalSelectionList();
            SelectionSubscriber subscriber = selection.CreateSelectionSubscriber();
            List<string> heard = new List<string>();
            // Each change is recorded as clearAll, the deselected count, the selected count, and
            // whether the first selected object is blocks[1].
            subscriber.RegisterOnSelectionChangeCallback((clearAll, deselected, selected) =>
                heard.Add(clearAll + " " + deselected.Length + " " + selected.Length + " " + (selected.Length > 0 && selected[0] == blocks[1])));

            // This request comes before Activate, so the subscriber does not hear it.
            selection.RequestSelections(new[] { blocks[0] });
            subscriber.Activate();
            Assert.True(subscriber.IsActive());
            // blocks[0] is already on the list, so this request is heard as a single selection of
            // blocks[1]: "False 0 1 True". The next deselection is heard as "False 1 0 False".
            selection.RequestSelections(new[] { blocks[0], blocks[1] });
            selection.RequestDeselections(new[] { blocks[0] });
            Assert.Equal(1, selection.GetNumSelectedObjects());
            Assert.Same(blocks[1], selection.GetSelectedTaggedObject(0));
            Assert.True(selection.IsGlobalSelectionActive());
            // Clearing while active is heard with clearAll true and one deselection, the remaining
            // blocks[1]. It leaves the list empty, so IsGlobalSelectionActive turns false.
            selection.ClearGlobalSelectionList();
            Assert.False(selection.IsGlobalSelectionActive());
            subscriber.Deactivate();
            Assert.False(subscriber.IsActive());
            // After Deactivate, neither this request nor the following clear is heard, which is
            // why heard holds exactly three entries.
            selection.RequestSelections(new[] { blocks[2] });
            selection.ClearGlobalSelectionList();

            Assert.Equal(new[] { "False 0 1 True", "False 1 0 False", "True 1 0 False" }, heard);
            // The last clear leaves nothing at index 0, so GetSelectedTaggedObject throws
            // NXException instead of returning null.
            Assert.Throws<NXException>(() => selection.GetSelectedTaggedObject(0));
        }

        [Fact]
        public void TheViewOfAScreenPositionPreviewsAndNoViewThrows()
        {
            Selection selection = Host.UI.SelectionManager;
            // The gesture supplies (7, 8, 0), which SelectScreenPosition returns as position along
            // with a non-null view.
            Host.Gesture(IntPtr.Zero, "cursor", 7, 8, 0);
            View view;
            Point3d position;
            Assert.Equal(Selection.DialogResponse.Pick, selection.SelectScreenPosition("Where", out view, out position));
            Assert.NotNull(view);
            Assert.Equal(new Point3d(7, 8, 0), position);

            // The picked view is accepted by CreatePreview, while a null view is expected to throw
            // NXException.
            Host.UI.ViewUIManager.CreatePreview(view, true);
            Assert.Throws<NXException>(() => Host.UI.ViewUIManager.CreatePreview(null, false));
        }
    }
}
