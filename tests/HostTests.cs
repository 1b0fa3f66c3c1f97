/*
 * Shows that a block's typed property and its property list read and write one stored value, and
 * that looking up a block name the dialog lacks throws NXException.
 */
using NXOpen;
using NXOpen.BlockStyler;
using Xunit;

namespace NXOpenUITests
{
    public class HostTests
    {
        [Fact]
        public void ABlockValueIsOneValueForItsPropertyAndItsPropertyList()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("simple.dlx"));
            DoubleBlock length = (DoubleBlock)dialog.TopBlock.FindBlock("length");
            PropertyList properties = length.GetProperties();

            length.Value = 12.5;
            Assert.Equal(12.5, properties.GetDouble("Value"));
            properties.SetDouble("Value", 7.25);
            Assert.Equal(7.25, length.Value);

            Assert.Throws<NXException>(() => dialog.TopBlock.FindBlock("width"));
        }
    }
}
