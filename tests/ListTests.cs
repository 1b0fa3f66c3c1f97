/*
 * Drives list blocks through the gestures the host fires for their buttons, then checks the items,
 * selection and callbacks that result. Handlers are set before the gestures, since Host.Gesture
 * calls whatever is registered at that moment. The second test checks refusals: an index or string
 * outside the items throws, ListUp with nothing selected throws, and an exception from a delete
 * handler does not reach the caller.
 */
using System;
using NXOpen;
using NXOpen.BlockStyler;
using Xunit;

namespace NXOpenUITests
{
    public class ListTests
    {
        [Fact]
        public void ListBlocksKeepTheirItemsInOrderAndTheirButtonsFireTheCallbacks()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("lists.dlx"));
            ListBox names = (ListBox)dialog.TopBlock.FindBlock("names");
            ListBox added = null, deleted = null;
            names.SetAddHandler(list => { added = list; return 0; });
            names.SetDeleteHandler(list => { deleted = list; return 0; });
            names.SetListItems(new[] { "a", "b", "c" });
            names.SelectedItemString = "c";
            // Starting from a, b, c with c selected, ListUp moves c above b to give a, c, b. The
            // selection follows c to index 1, which both selection arrays then show.
            Host.Gesture(Host.Handle(names), "ListUp");
            Host.Gesture(Host.Handle(names), "ListAdd");
            Host.Gesture(Host.Handle(names), "ListDelete");
            Assert.Equal(new[] { "a", "c", "b" }, names.GetListItems());
            Assert.Equal(new[] { 1 }, names.GetSelectedItems());
            // There is one flag per item, 1 where the item is selected.
            Assert.Equal(new[] { 0, 1, 0 }, names.GetSelectedItemBooleans());
            Assert.Same(names, added);
            Assert.Same(names, deleted);

            SetList sets = (SetList)dialog.TopBlock.FindBlock("sets");
            sets.SetSeed(Host.DialogFile("set.dlx"));
            // Each new set is built from the seed dialog, so it is a CompositeBlock with its own
            // label block.
            UIBlock first = sets.AddNewSet(false), second = sets.AddNewSet(false);
            ((StringBlock)((CompositeBlock)first).FindBlock("label")).Value = "one";
            sets.SetSelected(new[] { first });
            SetList addedTo = null;
            UIBlock removed = null;
            object[] reordered = null;
            sets.SetAddHandler(list => { addedTo = list; return 0; });
            sets.SetDeleteHandler((list, block) => { removed = block; return 0; });
            sets.SetReorderObserver((list, block, from, to) => { reordered = new object[] { block, from, to }; return 0; });
            // ListAdd is passed first's handle, and the set it adds carries first's label "one".
            // FindUpdated returns that new set.
            Host.Gesture(Host.Handle(sets), "ListAdd", (long)Host.Handle(first));
            UIBlock third = sets.FindUpdated();
            // After ListAdd the items run first, third, second, with third selected. ListDown
            // moves third from index 1 to 2, which the reorder observer records. Deleting first
            // then leaves second, third.
            Host.Gesture(Host.Handle(sets), "ListDown");
            Host.Gesture(Host.Handle(sets), "ListDelete", (long)Host.Handle(first));
            Assert.Same(sets, addedTo);
            Assert.Equal("one", ((StringBlock)((CompositeBlock)third).FindBlock("label")).Value);
            Assert.Equal(new object[] { third, 1, 2 }, reordered);
            Assert.Same(first, removed);
            Assert.Equal(new[] { second, third }, sets.GetItems());
            Assert.Equal(new[] { third }, sets.GetSelected());
        }

        [Fact]
        public void ASelectionOutsideTheItemsIsRefusedAndAThrowingDeleteHandlerIsHeldBack()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("lists.dlx"));
            ListBox names = (ListBox)dialog.TopBlock.FindBlock("names");
            names.SetListItems(new[] { "a", "b" });
            Assert.Throws<NXException>(() => names.SelectedItemIndex = 2);
            Assert.Throws<NXException>(() => names.SetSelectedItemStrings(new[] { "z" }));
            Assert.Equal(-1, names.SelectedItemIndex);
            Assert.Throws<NXException>(() => Host.Gesture(Host.Handle(names), "ListUp"));

            SetList sets = (SetList)dialog.TopBlock.FindBlock("sets");
            UIBlock only = sets.AddNewSet(true);
            sets.SetDeleteHandler((list, block) => throw new InvalidOperationException());
            // The handler's exception is held back: the gesture answers 0 and the set is still
            // removed, so a later Delete of it throws.
            Assert.Equal(0, Host.Gesture(Host.Handle(sets), "ListDelete"));
            Assert.Empty(sets.GetItems());
            Assert.Throws<NXException>(() => sets.Delete(only));
        }
    }
}
