using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.BlockStyler;
using Xunit;

namespace NXOpenUITests
{
    public class BlockDialogTests
    {
        [Fact]
        public void ShowRunsTheHandlersInTheHostsOrderAndOkReadsWhatInitializeSet()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("blockdialog.dlx"));
            List<string> log = new List<string>();
            double length = 0;
            int count = 0;
            string title = null;
            dialog.AddInitializeHandler(() =>
            {
                log.Add("initialize");
                ((DoubleBlock)dialog.TopBlock.FindBlock("length")).Value = 12.5;
                ((IntegerBlock)dialog.TopBlock.FindBlock("count")).Value = 3;
                dialog.GetBlockProperties("title").SetString("Value", "Bracket");
            });
            dialog.AddDialogShownHandler(() => log.Add("shown"));
            dialog.AddApplyHandler(() => { log.Add("apply"); return 0; });
            dialog.AddOkHandler(() =>
            {
                log.Add("ok");
                length = dialog.GetBlockProperties("length").GetDouble("Value");
                count = ((IntegerBlock)dialog.TopBlock.FindBlock("count")).Value;
                title = ((StringBlock)dialog.TopBlock.FindBlock("title")).Value;
                return 0;
            });
            dialog.AddCancelHandler(() => { log.Add("cancel"); return 0; });
            dialog.AddCloseHandler(() => { log.Add("close"); return 0; });

            Assert.Equal(Selection.Response.Ok, dialog.Show());
            Assert.Equal(new[] { "initialize", "shown", "ok", "close" }, log);
            Assert.Equal(12.5, length);
            Assert.Equal(3, count);
            Assert.Equal("Bracket", title);
            UIBlock[] blocks = dialog.TopBlock.GetBlocks();
            Assert.Equal(new[] { "length", "count", "title", "options", "layout", "pages", "browser" },
                         blocks.Select(b => b.Name));
            Assert.Equal("IntegerBlock", blocks[1].Type);
        }

        [Fact]
        public void AnOkRefusedKeepsTheDialogOpenUntilTheUserCancels()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("blockdialog.dlx"));
            List<string> log = new List<string>();
            dialog.AddOkHandler(() => { log.Add("ok"); return 1; });
            dialog.AddCancelHandler(() => { log.Add("cancel"); return 0; });
            dialog.AddCloseHandler(() => { log.Add("close"); return 0; });

            Assert.Equal(Selection.Response.Cancel, dialog.Show(BlockDialog.DialogMode.Edit));
            Assert.Equal(new[] { "ok", "cancel", "close" }, log);

            // Without an ok handler, OK runs apply.
            BlockDialog applyOnly = Host.UI.CreateDialog(Host.DialogFile("blockdialog.dlx"));
            applyOnly.AddApplyHandler(() => { log.Add("apply"); return 0; });
            Assert.Equal(Selection.Response.Ok, applyOnly.Show());
            Assert.Equal("apply", log.Last());
        }

        [Fact]
        public void PerformApplyOkAndCancelPressTheirButtons()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("blockdialog.dlx"));
            List<string> log = new List<string>();
            dialog.AddApplyHandler(() => { log.Add("apply"); return 0; });
            dialog.AddOkHandler(() => { log.Add("ok"); return 0; });
            dialog.AddCancelHandler(() => { log.Add("cancel"); return 0; });
            dialog.AddCloseHandler(() => { log.Add("close"); return 0; });

            dialog.PerformApply();
            dialog.PerformOK();
            dialog.PerformCancel();

            // Pressed by a handler while Show runs, they close the shown dialog and Show presses nothing.
            Action press = dialog.PerformOK;
            dialog.AddDialogShownHandler(() => press());
            Assert.Equal(Selection.Response.Ok, dialog.Show());
            press = dialog.PerformCancel;
            Assert.Equal(Selection.Response.Cancel, dialog.Show());

            Assert.Equal(new[] { "apply", "ok", "close", "cancel", "close", "ok", "close", "cancel", "close" }, log);
        }

        [Fact]
        public void AnEditStoresTheValueThenUpdateReceivesTheEditedBlock()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("blockdialog.dlx"));
            DoubleBlock length = (DoubleBlock)dialog.TopBlock.FindBlock("length");
            TabControl pages = (TabControl)dialog.TopBlock.FindBlock("pages");
            IntPtr activePage = Marshal.StringToCoTaskMemUTF8("ActivePage");
            Host.Gesture(Host.Handle(pages), "edit", 2, (long)PropertyList.PropertyType.Integer, (long)activePage);
            Marshal.FreeCoTaskMem(activePage);
            Assert.Equal(2, pages.ActivePage);
            UIBlock updated = null, last = null;
            double seen = 0;
            dialog.AddUpdateHandler(block =>
            {
                updated = block;
                seen = ((DoubleBlock)block).Value;
                last = dialog.TopBlock.LastUpdated;
                return 0;
            });
            length.Value = 1.0;

            Host.Gesture(Host.Handle(length), "edit", BitConverter.DoubleToInt64Bits(2.5));

            Assert.Same(length, updated);
            Assert.Equal(2.5, seen);
            Assert.Same(length, last);
        }

        [Fact]
        public void FilterFocusAndEnableOkFireWithTheBlocksTheHostPasses()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("blockdialog.dlx"));
            UIBlock length = dialog.TopBlock.FindBlock("length");
            UIBlock count = dialog.TopBlock.FindBlock("count");
            List<object> seen = new List<object>();
            dialog.AddFilterHandler((block, candidate) => { seen.AddRange(new object[] { block, candidate }); return 1; });
            dialog.AddFocusNotifyHandler((block, isFocus) => seen.AddRange(new object[] { block, isFocus }));
            dialog.AddKeyboardFocusNotifyHandler((block, isFocus) => seen.AddRange(new object[] { block, isFocus }));
            dialog.AddEnableOKButtonHandler(() => seen.Count == 6);

            Assert.Equal(1, Host.Gesture(Host.Handle(length), "filter", (long)Host.Handle(count)));
            Host.Gesture(Host.Handle(count), "focus", 0);
            Host.Gesture(Host.Handle(length), "keyboard_focus", 1);
            Assert.Equal(1, Host.Gesture(dialog.Handle, "enable_ok"));

            Assert.Equal(new object[] { length, count, count, false, length, true }, seen);
        }

        [Fact]
        public void ADialogFileThatIsNotThereOrABlockNotInItThrows()
        {
            Assert.Throws<NXException>(() => Host.UI.CreateDialog(Host.DialogFile("missing.dlx")));
            Assert.Throws<NXException>(() => Host.UI.CreateSnapDialog(Host.DialogFile("missing.dlx")));
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("blockdialog.dlx"));
            Assert.Throws<NXException>(() => dialog.GetBlockProperties("width"));
        }
    }
}
