/*
 * Exercises the block styler PropertyList through dialogs that Host builds from dialog files. The
 * first test writes one property of each kind into a group's Members list, then reads each one
 * back both by name and by position and checks its reported type. The second test shows that the
 * Members lists of different container blocks are kept apart, and that a block's own property list
 * exposes Members as a single Array entry. The assertions expect positions to follow the order in
 * which properties were first set, so reordering the Set calls shifts every index that the Get
 * calls use.
 */
using NXOpen;
using NXOpen.BlockStyler;
using Xunit;
using Kind = NXOpen.BlockStyler.PropertyList.PropertyType;

namespace NXOpenUITests
{
    public class PropertyListTests
    {
        [Fact]
        public void EveryKindRoundTripsByNameAndByIndexWithItsNameAndType()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("blockdialog.dlx"));
            UIBlock length = dialog.TopBlock.FindBlock("length");
            // Every property is written to the options group's Members list. The length block is
            // used only as a tagged object value for Target and Targets, so the tagged getters can
            // be checked for identity.
            PropertyList list = ((Group)dialog.TopBlock.FindBlock("options")).Members;

            list.SetInteger("Count", 4);
            list.SetLogical("Shown", true);
            list.SetDouble("Length", 2.5);
            list.SetString("Title", "Bracket");
            list.SetEnumAsString("Finish", "Matt");
            list.SetEnum("Side", 1);
            // SetEnumMembers on Side is expected to add an entry of its own, SideMembers, of kind
            // Strings, directly after Side. It takes index 6, so Notes is read at 7, and no getter
            // below reads index 6.
            list.SetEnumMembers("Side", new[] { "Left", "Right" });
            list.SetStrings("Notes", new[] { "a", "b" });
            list.SetPoint("Origin", new Point3d(1, 2, 3));
            list.SetVector("Axis", new Vector3d(0, 0, 1));
            list.SetBits("Flags", 5);
            list.SetTaggedObject("Target", length);
            list.SetIntegerVector("Ids", new[] { 7, 8 });
            list.SetDoubleVector("Sizes", new[] { 0.5, 1.5 });
            list.SetTaggedObjectVector("Targets", new TaggedObject[] { length });
            // A matrix is given as rows, columns and a flat array of rows*columns values: Grid is
            // 1x2 with {1, 2} and Weights is 2x1 with {0.25, 0.75}. The matrix getters return the
            // same flat array and hand the dimensions back through out parameters.
            list.SetIntegerMatrix("Grid", 1, 2, new[] { 1, 2 });
            list.SetDoubleMatrix("Weights", 2, 1, new[] { 0.25, 0.75 });
            list.SetFile("Path", "part.prt");

            // Eighteen Set calls give eighteen names, in order of first Set, with SideMembers
            // placed after Side.
            string[] names = { "Count", "Shown", "Length", "Title", "Finish", "Side", "SideMembers", "Notes", "Origin",
                               "Axis", "Flags", "Target", "Ids", "Sizes", "Targets", "Grid", "Weights", "Path" };
            Assert.Equal(names, list.GetPropertyNames());
            Assert.Equal(names.Length, list.Length);
            Kind[] types = { Kind.Integer, Kind.Logical, Kind.Double, Kind.String, Kind.Enum, Kind.Enum, Kind.Strings,
                             Kind.Strings, Kind.Point, Kind.Vector, Kind.Bits, Kind.TaggedObject, Kind.IntegerVector,
                             Kind.DoubleVector, Kind.TaggedObjectVector, Kind.IntegerMatrix2d, Kind.DoubleMatrix2d,
                             Kind.File };
            // Each type is checked once by name and once by position, so any gap between name
            // order and index order fails here.
            for (int i = 0; i < names.Length; i++)
            {
                Assert.Equal(types[i], list.GetPropertyType(names[i]));
                Assert.Equal(types[i], list.GetPropertyType(i));
            }

            // rows and columns are reused by every matrix read and are overwritten on each call.
            int rows, columns;
            Assert.Equal(4, list.GetInteger("Count"));
            Assert.Equal(4, list.GetInteger(0));
            Assert.True(list.GetLogical("Shown") && list.GetLogical(1));
            Assert.Equal(2.5, list.GetDouble("Length"));
            Assert.Equal(2.5, list.GetDouble(2));
            Assert.Equal("Bracket", list.GetString("Title"));
            Assert.Equal("Bracket", list.GetString(3));
            Assert.Equal("Matt", list.GetEnumAsString("Finish"));
            Assert.Equal("Matt", list.GetEnumAsString(4));
            Assert.Equal(1, list.GetEnum("Side"));
            Assert.Equal(1, list.GetEnum(5));
            // With members Left and Right, enum index 1 reads back as the string Right, even
            // though the members were set after the index.
            Assert.Equal("Right", list.GetEnumAsString("Side"));
            Assert.Equal(new[] { "Left", "Right" }, list.GetEnumMembers("Side"));
            Assert.Equal(new[] { "Left", "Right" }, list.GetEnumMembers(5));
            Assert.Equal(new[] { "a", "b" }, list.GetStrings("Notes"));
            Assert.Equal(new[] { "a", "b" }, list.GetStrings(7));
            Assert.Equal(new Point3d(1, 2, 3), list.GetPoint("Origin"));
            Assert.Equal(new Point3d(1, 2, 3), list.GetPoint(8));
            Assert.Equal(new Vector3d(0, 0, 1), list.GetVector("Axis"));
            Assert.Equal(new Vector3d(0, 0, 1), list.GetVector(9));
            Assert.Equal(5, list.GetBits("Flags"));
            Assert.Equal(5, list.GetBits(10));
            // Assert.Same checks that the getter returns the same UIBlock instance that was
            // stored, not just an equal one.
            Assert.Same(length, list.GetTaggedObject("Target"));
            Assert.Same(length, list.GetTaggedObject(11));
            Assert.Equal(new[] { 7, 8 }, list.GetIntegerVector("Ids"));
            Assert.Equal(new[] { 7, 8 }, list.GetIntegerVector(12));
            Assert.Equal(new[] { 0.5, 1.5 }, list.GetDoubleVector("Sizes"));
            Assert.Equal(new[] { 0.5, 1.5 }, list.GetDoubleVector(13));
            Assert.Equal(new TaggedObject[] { length }, list.GetTaggedObjectVector("Targets"));
            Assert.Equal(new TaggedObject[] { length }, list.GetTaggedObjectVector(14));
            Assert.Equal(new[] { 1, 2 }, list.GetIntegerMatrix("Grid", out rows, out columns));
            Assert.Equal((1, 2), (rows, columns));
            Assert.Equal(new[] { 1, 2 }, list.GetIntegerMatrix(15, out rows, out columns));
            Assert.Equal(new[] { 0.25, 0.75 }, list.GetDoubleMatrix("Weights", out rows, out columns));
            Assert.Equal((2, 1), (rows, columns));
            Assert.Equal(new[] { 0.25, 0.75 }, list.GetDoubleMatrix(16, out rows, out columns));
            Assert.Equal("part.prt", list.GetFile("Path"));
            Assert.Equal("part.prt", list.GetFile(17));

            // names.Length is 18, one past the last valid index of 17. Both an indexed getter and
            // GetPropertyType are expected to throw NXException there instead of returning a
            // default.
            Assert.Throws<NXException>(() => list.GetInteger(names.Length));
            Assert.Throws<NXException>(() => list.GetPropertyType(names.Length));
        }

        [Fact]
        public void MembersAndArraysAreListsOfTheirOwn()
        {
            BlockDialog dialog = Host.UI.CreateDialog(Host.DialogFile("blockdialog.dlx"));
            Group options = (Group)dialog.TopBlock.FindBlock("options");
            Table layout = (Table)dialog.TopBlock.FindBlock("layout");
            TabControl pages = (TabControl)dialog.TopBlock.FindBlock("pages");
            Explorer browser = (Explorer)dialog.TopBlock.FindBlock("browser");
            // Each container gets a differently named property, so any sharing between their
            // Members lists would show up as extra names in the asserts below.
            options.Members.SetInteger("Columns", 2);
            layout.Members.SetInteger("Rows", 3);
            pages.Members.SetString("Page", "General");
            browser.Members.SetLogical("Open", true);

            Assert.Equal(new[] { "Columns" }, options.Members.GetPropertyNames());
            Assert.Equal(new[] { "Rows" }, layout.Members.GetPropertyNames());
            // Page is the only entry on the tab control's list, so index 0 reads it.
            Assert.Equal("General", pages.Members.GetString(0));
            Assert.True(browser.Members.GetLogical("Open"));

            // GetProperties returns the group's own properties. In that list, Members is a single
            // entry of kind Array, and its value holds the Columns property set above.
            PropertyList own = options.GetProperties();
            Assert.Equal(new[] { "Members" }, own.GetPropertyNames());
            Assert.Equal(Kind.Array, own.GetPropertyType("Members"));
            Assert.Equal(2, own.GetArray("Members").GetInteger("Columns"));
            // Disposing the array returned by GetArray is expected to leave the group's Members
            // untouched; the next assert reads Columns again through options.Members.
            own.GetArray(0).Dispose();
            Assert.Equal(2, options.Members.GetInteger("Columns"));
        }
    }
}
