/*
 * Checks the UI object and its managers. UI.GetUI is expected to throw, while the singleton
 * reached through its JAM singleton tag comes back as one instance with every listed manager
 * property set. Further tests cover lock status, object factories, notification ids, utility
 * function visibility handlers, a message box answer, and per-application demo links.
 */
using System;
using System.Collections.Generic;
using NXOpen;
using NXOpen.BlockStyler;
using NXOpen.Utilities;
using Xunit;

namespace NXOpenUITests
{
    public class SessionTests
    {
        [Fact]
        public void GetUIIsRefusedByTheLicenceAndTheSingletonBehindItHasEveryManager()
        {
            // GetUI is expected to throw NXException here, so the UI is fetched by looking up its
            // singleton tag through NXObjectManager instead.
            Assert.Throws<NXException>(() => UI.GetUI());

            UI ui = (UI)NXObjectManager.Get(JAM.GetSingletonTag("NXOpen.UI"));
            // Looking up the tag a second time must return the same instance.
            Assert.Same(ui, NXObjectManager.Get(JAM.GetSingletonTag("NXOpen.UI")));
            Assert.NotNull(ui.NXMessageBox);
            Assert.NotNull(ui.Styler);
            Assert.NotNull(ui.SelectionManager);
            Assert.NotNull(ui.ObjectPreferences);
            Assert.NotNull(ui.UserInterfacePreferences);
            Assert.NotNull(ui.VisualizationVisualPreferences);
            Assert.NotNull(ui.VisualizationLinePreferences);
            Assert.NotNull(ui.VisualizationShadingPreferences);
            Assert.NotNull(ui.MenuBarManager);
            Assert.NotNull(ui.MovieManager);
            Assert.NotNull(ui.ViewUIManager);
            Assert.NotNull(ui.ProductDemo);
        }

        [Fact]
        public void TheLockStatusFollowsLockAndUnlockAndTheUIMakesItsObjects()
        {
            UI ui = Host.UI;
            // AskLockStatus is expected to report whichever of LockAccess and UnlockAccess was
            // called last.
            ui.LockAccess();
            Assert.Equal(UI.Status.Lock, ui.AskLockStatus());
            ui.UnlockAccess();
            Assert.Equal(UI.Status.Unlock, ui.AskLockStatus());

            // After JournalPause, each factory only has to return an object. CreateSnapDialog is
            // expected to give a SnapBlockDialog for a dialog file of the same kind used by the
            // block dialog tests.
            ui.JournalPause();
            Assert.True(ui.CanOpenPart());
            Assert.NotNull(ui.CreateCustomPopupMenuHandler());
            Assert.IsType<SnapBlockDialog>(ui.CreateSnapDialog(Host.DialogFile("simple.dlx")));
            Assert.NotNull(ui.CreateImageExportBuilder());
        }

        [Fact]
        public void EachNotificationHasItsOwnIdAndOnlyAShownOneCanBeRemoved()
        {
            UI ui = Host.UI;
            // The two calls must return distinct ids, since removal goes by id.
            int first = ui.DisplayNotification("Saved", "The part was saved.", "", "save");
            int second = ui.DisplayNotification("Loaded", "The part was loaded.", "", "load");
            Assert.NotEqual(first, second);

            // Removing an id once succeeds. Removing it again, or removing an id that was never
            // issued (second + 1000), is expected to throw NXException.
            ui.RemoveNotification(first);
            Assert.Throws<NXException>(() => ui.RemoveNotification(first));
            Assert.Throws<NXException>(() => ui.RemoveNotification(second + 1000));
            ui.RemoveNotification(second);
        }

        [Fact]
        public void AUtilityFunctionVisibilityHandlerHearsTheChangeUntilRemoved()
        {
            UI ui = Host.UI;
            List<string> heard = new List<string>();
            // Handler ids are distinct, so each handler can be removed on its own.
            int first = ui.AddUtilityFunctionVisibilityHandler(visible => heard.Add("first " + visible));
            int second = ui.AddUtilityFunctionVisibilityHandler(visible => heard.Add("second " + visible));
            Assert.NotEqual(first, second);

            // Visibility 1 reaches both handlers in the order they were added. After first is
            // removed, visibility 0 reaches only second, which gives the three expected entries.
            Host.Gesture(IntPtr.Zero, "UtilityFunctionVisibilityHandler", 1);
            ui.RemoveUtilityFunctionVisibilityHandler(first);
            Host.Gesture(IntPtr.Zero, "UtilityFunctionVisibilityHandler", 0);
            Assert.Equal(new[] { "first True", "second True", "second False" }, heard);

            // An id that was already removed is expected to throw NXException.
            Assert.Throws<NXException>(() => ui.RemoveUtilityFunctionVisibilityHandler(first));
            ui.RemoveUtilityFunctionVisibilityHandler(second);
            // Host.Collected is expected to return true for a handler that was added and removed
            // within the closure.
            Assert.True(Host.Collected(() =>
            {
                List<string> late = new List<string>();
                UI.UtilityFunctionVisibilityHandler third = visible => late.Add("third " + visible);
                ui.RemoveUtilityFunctionVisibilityHandler(ui.AddUtilityFunctionVisibilityHandler(third));
                return third;
            }));
        }

        [Fact]
        public void AMessageBoxOfSeveralLinesAnswersTheFirstButton()
        {
            // A question box with two lines of text is expected to answer 1.
            Assert.Equal(1, Host.UI.NXMessageBox.Show("Check", NXMessageBox.DialogType.Question, new[] { "Two lines", "of text" }));
        }

        [Fact]
        public void ADemoLinkIsKeptPerApplicationAndShownOnlyWhereOneWasSet()
        {
            // Links are stored per application name, so C++ Tools and C Tools each keep their own
            // link.
            ProductDemo demo = Host.UI.ProductDemo;
            demo.SetDemoLink("Modeling", "https://example.com/modeling");
            demo.SetDemoLink("Drafting", "https://example.com/drafting");
            Assert.Equal("https://example.com/modeling", demo.GetDemoLink("Modeling"));
            Assert.Equal("https://example.com/drafting", demo.GetDemoLink("Drafting"));
            demo.SetDemoLink("C++ Tools", "https://example.com/cpp");
            demo.SetDemoLink("C Tools", "https://example.com/c");
            Assert.Equal("https://example.com/cpp", demo.GetDemoLink("C++ Tools"));

            // Show returns Shown for an application that has a link and NotShownInvalidUrl for
            // Routing, which never got one. The second string argument to Show may be left out.
            Assert.Equal(ProductDemo.Message.Shown, demo.Show("Drafting", "from the start page"));
            Assert.Equal(ProductDemo.Message.NotShownInvalidUrl, demo.Show("Routing"));
        }
    }
}
