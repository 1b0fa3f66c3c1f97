/*
 * Plays menu-bar gestures through Host.Gesture and checks what reaches the registered callbacks
 * and what the gestures answer. Applications registered with the MenuBarManager are entered and
 * exited on the session (handle zero). Buttons are looked up by name and pressed through their
 * handle, and a context-menu callback fills the menu handed to it when one opens. The tests also
 * check that settings stay with a button's name, that unknown ids are refused, and that an
 * unregistered switch callback is no longer held, so it can be collected.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.MenuBar;
using Xunit;

namespace NXOpenUITests
{
    public class MenuTests
    {
        [Fact]
        public void APressedButtonFiresItsActionWithThatButtonsEventAndTheAnswerGoesBack()
        {
            MenuBarManager menuBar = Host.UI.MenuBarManager;
            int app = menuBar.RegisterApplication("Drafting", () => 0, () => 0, () => 0, false, false, true);
            string name = null, menuBarName = null;
            int appId = 0;
            menuBar.AddMenuAction("ACTION_BUTTON", e =>
            {
                name = e.ActiveButton.ButtonName;
                menuBarName = e.MenuBarName;
                appId = e.ApplicationId;
                return MenuBarManager.CallbackStatus.OverrideStandard;
            });
            MenuButton button = menuBar.GetButtonFromName("ACTION_BUTTON");

            // The button is pressed while Drafting is the current application, so the event's
            // MenuBarName and ApplicationId come from it.
            Host.Gesture(IntPtr.Zero, "enter_application", app);
            // The press answers the action's return value as a long.
            long answer = Host.Gesture(button.Handle, "press_button");
            Host.Gesture(IntPtr.Zero, "exit_application");

            Assert.Equal((long)MenuBarManager.CallbackStatus.OverrideStandard, answer);
            Assert.Equal("ACTION_BUTTON", name);
            Assert.Equal("Drafting", menuBarName);
            Assert.Equal(app, appId);
        }

        [Fact]
        public void AButtonKeepsItsSettingsUnderItsName()
        {
            MenuBarManager menuBar = Host.UI.MenuBarManager;
            MenuButton first = menuBar.GetButtonFromName("SETTINGS_BUTTON");
            first.ButtonSensitivity = MenuButton.SensitivityStatus.Insensitive;
            first.ButtonAvailability = MenuButton.AvailabilityStatus.Unavailable;
            first.ToggleStatus = MenuButton.Toggle.Off;

            // A second lookup by name gives the same ButtonId and the settings made through the
            // first object, so the state belongs to the name rather than to one MenuButton
            // instance.
            MenuButton again = menuBar.GetButtonFromName("SETTINGS_BUTTON");
            Assert.Equal(first.ButtonId, again.ButtonId);
            Assert.NotEqual(first.ButtonId, menuBar.GetButtonFromName("OTHER_BUTTON").ButtonId);
            Assert.Equal("SETTINGS_BUTTON", again.ButtonName);
            Assert.Equal(MenuButton.SensitivityStatus.Insensitive, again.ButtonSensitivity);
            Assert.Equal(MenuButton.AvailabilityStatus.Unavailable, again.ButtonAvailability);
            Assert.Equal(MenuButton.Toggle.Off, again.ToggleStatus);
        }

        [Fact]
        public void ApplicationsAreInitializedEnteredSwitchedAndExitedInOrder()
        {
            MenuBarManager menuBar = Host.UI.MenuBarManager;
            List<string> calls = new List<string>();
            // Each callback logs its call and answers 0.
            int Log(string call)
            {
                calls.Add(call);
                return 0;
            }
            int switchId = menuBar.RegisterApplicationSwitchCallback((appId, reason) => Log(appId + " " + reason));
            int sketch = menuBar.RegisterApplication("Sketching", () => Log("init A"), () => Log("enter A"), () => Log("exit A"), menuBar.NewApplicationProperties());
            int route = menuBar.RegisterApplication("Routing", () => Log("init B"), () => Log("enter B"), () => Log("exit B"), true, true, false);

            // Both init callbacks run at registration, before any enter. Entering Sketching logs
            // its enter and then the switch. Entering Routing with TaskEnter first runs
            // Sketching's exit.
            Host.Gesture(IntPtr.Zero, "enter_application", sketch);
            Host.Gesture(IntPtr.Zero, "enter_application", route, (long)MenuBarManager.SwitchReason.TaskEnter);
            Host.Gesture(IntPtr.Zero, "exit_application");
            menuBar.UnregisterApplicationSwitchCallback(switchId);

            Assert.NotEqual(sketch, route);
            Assert.Equal(new[] { "init A", "init B", "enter A", "Sketching Enter", "exit A", "enter B", "Routing TaskEnter", "exit B" }, calls);
        }

        [Fact]
        public void AnOpeningContextMenuIsFilledByItsCallbackWithEntriesByNameAndIndex()
        {
            MenuBarManager menuBar = Host.UI.MenuBarManager;
            MenuButton copy = menuBar.GetButtonFromName("COPY_BUTTON");
            ContextMenu menu = null;
            ContextMenuEntry copyEntry = null;
            string context = null, location = null;
            // The callback builds the menu in steps: copy at the end gives [copy]; the separator
            // gives [copy, sep]; the label at 0 gives [Edit, copy, sep]; More at the end gives
            // four entries. Moving More to 1 leaves [Edit, More, copy, sep], which the asserts
            // check.
            int id = menuBar.RegisterConfigureContextMenuCallback("edit", "Edit entries", (m, props) =>
            {
                menu = m;
                context = props.Context;
                location = props.Location;
                copyEntry = m.AddMenuButton(copy, -1);
                m.AddSeparator(-1);
                m.HideEntry(m.AddMenuLabel("Edit", 0));
                m.AddSubmenu("More", -1).AddMenuButton(menuBar.GetButtonFromName("PASTE_BUTTON"), 0);
                m.SetDefaultEntry(copyEntry);
                m.MoveEntry(m.GetEntryWithName("More"), 1);
                return 0;
            });
            // The context text goes to the gesture as a pointer to an ANSI copy. The copy is freed
            // once the gesture has returned.
            IntPtr text = Marshal.StringToHGlobalAnsi("Part");
            // The gesture's other two arguments reach the callback as props.Location, written
            // "120,45".
            long shown = Host.Gesture(IntPtr.Zero, "open_context_menu", (long)text, 120, 45);
            Marshal.FreeHGlobal(text);
            menuBar.UnregisterConfigureContextMenuCallback(id);

            Assert.Equal(3, shown);
            Assert.Equal("Part", context);
            Assert.Equal("120,45", location);
            Assert.Equal(4, menu.NumberOfEntries);
            Assert.Equal(2, menu.GetIndexOfEntry(copyEntry));
            Assert.True(menu.GetEntry(2).IsDefault);
            Assert.False(menu.GetEntry(1).IsDefault);
            Assert.True(menu.GetEntryWithName("Edit").IsHidden);
            Assert.Equal(ContextMenuEntry.Type.Label, menu.GetEntry(0).EntryType);
            Assert.Equal(ContextMenuEntry.Type.Separator, menu.GetEntry(3).EntryType);
            Assert.Equal("PASTE_BUTTON", menu.GetSubmenu(1).GetEntry(0).Name);
            // GetSubmenu on an entry that is not a submenu, and GetEntry past the last index,
            // answer null rather than throw.
            Assert.Null(menu.GetSubmenu(2));
            Assert.Null(menu.GetEntry(4));
            // Entries inside the submenu are not found by name on the outer menu.
            Assert.False(menu.HasEntryWithName("PASTE_BUTTON"));
        }

        [Fact]
        public void PressingAButtonWithNoActionAndUnregisteringAnUnknownIdThrow()
        {
            MenuBarManager menuBar = Host.UI.MenuBarManager;
            MenuButton idle = menuBar.GetButtonFromName("IDLE_BUTTON");
            // Pressing a button with no action registered is refused with NXException.
            Assert.Throws<NXException>(() => Host.Gesture(idle.Handle, "press_button"));

            int id = menuBar.RegisterConfigureContextMenuCallback("none", "", (m, props) => 0);
            menuBar.UnregisterConfigureContextMenuCallback(id);
            // A second unregister of the same id throws, and so does -1.
            Assert.Throws<NXException>(() => menuBar.UnregisterConfigureContextMenuCallback(id));
            Assert.Throws<NXException>(() => menuBar.UnregisterApplicationSwitchCallback(-1));
            // The delegate is made inside the lambda, so no local of this method holds it. After
            // it is unregistered only the weak reference should remain, and Collected reports
            // whether the GC reclaimed it.
            Assert.True(Host.Collected(() =>
            {
                List<string> switched = new List<string>();
                MenuBarManager.ApplicationSwitchNotify notify = (appId, reason) => switched.Add(appId);
                menuBar.UnregisterApplicationSwitchCallback(menuBar.RegisterApplicationSwitchCallback(notify));
                return notify;
            }));
        }
    }
}
