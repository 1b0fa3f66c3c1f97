/*
 * Builds a custom popup menu in its add callback, fires a right-click over tree nodes and then a
 * pick, and checks the invoked item, its id, the selected nodes and the answer the callback gave.
 * The add callback must be registered before the right-click, because it is what fills the menu
 * the pick then chooses from.
 */
using NXOpen;
using Xunit;

namespace NXOpenUITests
{
    public class PopupMenuTests
    {
        [Fact]
        public void ARightClickBuildsTheMenuAndAPickSeesTheItemAndTheSelectedNodes()
        {
            CustomPopupMenuHandler handler = Host.UI.CreateCustomPopupMenuHandler();
            handler.RegisterAddCustomPopupMenuCallback(() =>
            {
                handler.AddMenuItem(1, "Open");
                handler.AddMenuSeparator();
                CustomPopupMenu export = handler.AddMenu(2, "Export");
                export.AddMenuItem(3, "As Text");
                export.AddMenuItem(4, "As Image").SetDisabled();
                return 0;
            });
            string name = null;
            int id = 0;
            TreeListNode[] nodes = null;
            handler.RegisterCustomPopupMenuInvokedCallback(() =>
            {
                CustomPopupMenuItem item = handler.GetInvokedCommand();
                name = item.GetName();
                id = item.GetId();
                handler.GetSelectedNodes(out nodes);
                return 7;
            });

            Host.Gesture(handler.Handle, "right_click_nodes", 2, 5);
            // The pick answers what the invoked callback returned, here 7.
            Assert.Equal(7, Host.Gesture(handler.Handle, "pick_popup_item", 3));
            Assert.Equal("As Text", name);
            Assert.Equal(3, id);
            // Two distinct nodes come back from GetSelectedNodes.
            Assert.Equal(2, nodes.Length);
            Assert.NotNull(nodes[0]);
            Assert.NotSame(nodes[0], nodes[1]);
            // Item 4 was disabled with SetDisabled, so picking it throws.
            Assert.Throws<NXException>(() => Host.Gesture(handler.Handle, "pick_popup_item", 4));
        }
    }
}
