/*
 * Sets session translucency and user-interface preferences on the UI and reads them back.
 * ResetSessionTranslucency reports Enabled through its out parameter rather than the
 * TemporarilyEnabled set before it. ResetDialogBoxSettings leaves the confirm-undo, resource-bar
 * and home-page settings as they were set.
 */
using NXOpen.Preferences;
using Xunit;

namespace NXOpenUITests
{
    public class PreferencesTests
    {
        [Fact]
        public void TheSessionKeepsItsTranslucencyAndInterfacePreferences()
        {
            ObjectPreferences objects = Host.UI.ObjectPreferences;
            ObjectPreferences.Translucency translucency;
            objects.SetSessionTranslucency(ObjectPreferences.Translucency.TemporarilyEnabled, out translucency);
            Assert.Equal(ObjectPreferences.Translucency.TemporarilyEnabled, translucency);
            objects.ResetSessionTranslucency(true, out translucency);
            Assert.Equal(ObjectPreferences.Translucency.Enabled, translucency);

            SessionUserInterfaceUI ui = Host.UI.UserInterfacePreferences;
            ui.ConfirmUndo = true;
            ui.DisplayResourceBarOption = SessionUserInterfaceUI.DisplayResourceBar.Right;
            ui.HomePageURL = "https://example.com/start";
            ui.ResetDialogBoxSettings();
            Assert.True(ui.ConfirmUndo);
            Assert.Equal(SessionUserInterfaceUI.DisplayResourceBar.Right, ui.DisplayResourceBarOption);
            Assert.Equal("https://example.com/start", ui.HomePageURL);
        }
    }
}
