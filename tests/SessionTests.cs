using NXOpen;
using NXOpen.Utilities;
using Xunit;

namespace NXOpenUITests
{
    public class SessionTests
    {
        [Fact]
        public void GetUIIsRefusedByTheLicenceAndTheSingletonBehindItHasEveryManager()
        {
            Assert.Throws<NXException>(() => UI.GetUI());

            UI ui = (UI)NXObjectManager.Get(JAM.GetSingletonTag("NXOpen.UI"));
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
    }
}
