/*
 * Runs UIStyler dialogs built from styler.dlx, with handlers attached to the main dialog item and
 * to a push button. It checks which reasons reach the handlers, in what order, and what Show
 * returns. In the first test the construct handler sets item values and presses the button through
 * Host.Gesture, then the okay handler reads the values back. The second test shows that an okay
 * handler which continues or throws leads to Cancel, and that asking for a push button named width
 * throws.
 */
using System;
using System.Collections.Generic;
using NXOpen;
using NXOpen.UIStyler;
using Xunit;

namespace NXOpenUITests
{
    public class StylerTests
    {
        [Fact]
        public void AStylerDialogRunsItsHandlersOnItsItems()
        {
            Dialog dialog = Host.UI.Styler.CreateStylerDialog(Host.DialogFile("styler.dlx"));
            DialogItem main = dialog.GetDialogIndex("styler");
            PushButton button = dialog.GetPushButton("apply_all");
            List<StylerEvent.Reason> reasons = new List<StylerEvent.Reason>();
            StylerItem raised = null;
            long answer = 0;
            double length = 0;
            bool mirror = false;
            string title = null;
            // The activate handler records the item that raised the event and returns ExitDialog,
            // which the gesture hands back as its long answer.
            button.AddActivateHandler(e => { raised = e.GetStylerItem(); return DialogState.ExitDialog; }, false);
            main.AddConstructHandler(e =>
            {
                reasons.Add(e.GetReason());
                // Values set during construct are still there when the okay handler reads them by
                // name.
                dialog.GetRealItem("length").ItemValue = 12.5;
                dialog.GetToggle("mirror").ItemValue = true;
                dialog.GetStringItem("title").ItemValue = "Bracket";
                // The button is pressed inside construct, and reasons records no activate entry,
                // only construct, okay and destruct.
                answer = Host.Gesture(button.Handle, "activate");
                return DialogState.ContinueDialog;
            }, false);
            main.AddOkayHandler(e =>
            {
                reasons.Add(e.GetReason());
                length = dialog.GetRealItem("length").ItemValue;
                // Fetching through GetStylerItem with ItemType.Toggle and a cast reaches the same
                // toggle item that GetToggle set.
                mirror = ((Toggle)dialog.GetStylerItem("mirror", Dialog.ItemType.Toggle)).ItemValue;
                title = dialog.GetStringItem("title").ItemValue;
                return DialogState.ExitDialog;
            }, false);
            main.AddDestructHandler(e => { reasons.Add(e.GetReason()); return DialogState.ContinueDialog; }, false);

            Assert.Equal(DialogResponse.Ok, dialog.Show());
            Assert.Equal(new[] { StylerEvent.Reason.ConstructReason, StylerEvent.Reason.OkReason, StylerEvent.Reason.DestructReason }, reasons);
            Assert.Equal(12.5, length);
            Assert.True(mirror);
            Assert.Equal("Bracket", title);
            Assert.Equal((long)DialogState.ExitDialog, answer);
            Assert.IsType<PushButton>(raised);
            Assert.True(raised.IsEqualTo(button));
            Assert.False(raised.IsEqualTo(main));
            // The main item's selection handle maps back to the main item.
            Assert.True(dialog.GetDialogItemUsingSelectionHandle(main.GetSelectionHandle()).IsEqualTo(main));
        }

        [Fact]
        public void AnOkayThatRefusesOrThrowsLeadsToCancelAndAnUnknownItemThrows()
        {
            Dialog dialog = Host.UI.Styler.CreateStylerDialog(Host.DialogFile("styler.dlx"));
            DialogItem main = dialog.GetDialogIndex("styler");
            List<StylerEvent.Reason> reasons = new List<StylerEvent.Reason>();
            // okay is captured by the handler registered below. Reassigning it later changes what
            // that same handler does without registering it again.
            DialogItem.Okay okay = e => DialogState.ContinueDialog;
            main.AddOkayHandler(e => okay(e), false);
            main.AddCancelHandler(e => { reasons.Add(e.GetReason()); return DialogState.ExitDialog; }, false);
            main.AddDestructHandler(e => { reasons.Add(e.GetReason()); return DialogState.ContinueDialog; }, false);

            // When okay returns ContinueDialog, Show is expected to end with Cancel. The cancel
            // handler runs, then the destruct handler, and no OkReason is recorded.
            Assert.Equal(DialogResponse.Cancel, dialog.Show());
            Assert.Equal(new[] { StylerEvent.Reason.CancelReason, StylerEvent.Reason.DestructReason }, reasons);

            okay = e => throw new InvalidOperationException();
            // An okay handler that throws also ends in Cancel, and the exception does not reach
            // the test.
            Assert.Equal(DialogResponse.Cancel, dialog.Show());

            // GetPushButton with the name width is expected to throw NXException.
            Assert.Throws<NXException>(() => dialog.GetPushButton("width"));
        }
    }
}
