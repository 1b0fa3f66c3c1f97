/*
 * Checks that each BlockStyler block type, found by name in one dialog, hands back the values set
 * on it, and that picking blocks keep the objects, points and collectors given to them. Every test
 * reaches its blocks through the top block of a dialog that this class builds from blocks.dlx.
 * xUnit makes a new instance of the class for every [Fact], so each test gets its own CreateDialog
 * call. The third test pushes edge cases through the array conversions: empty strings and arrays,
 * non-ASCII text, zero-sized tables and null tags.
 */
using NXOpen;
using NXOpen.BlockStyler;
using Xunit;

namespace NXOpenUITests
{
    public class BlockTests
    {
        /// <summary>
        /// This runs once for each test-class instance, so every test starts from a dialog created
        /// just for it.
        /// </summary>
        private readonly CompositeBlock top = Host.UI.CreateDialog(Host.DialogFile("blocks.dlx")).TopBlock;

        /// <summary>
        /// FindBlock throws NXException for a name the dialog lacks, as HostTests shows. The cast
        /// throws InvalidCastException when the block found is not a T, so a wrong name or type
        /// fails here rather than at an assertion.
        /// </summary>
        private T Block<T>(string name) where T : UIBlock
        {
            return (T)top.FindBlock(name);
        }

        [Fact]
        public void ValueBlocksKeepTheirSettings()
        {
            DoubleBlock length = Block<DoubleBlock>("length");
            length.Value = 12.5;
            // The combo options are kept apart from Value, so setting them after the value must
            // leave 12.5 in place.
            length.SetComboOptions(new[] { 1.5, 2.5 });
            Assert.Equal(12.5, length.Value);
            Assert.Equal(new[] { 1.5, 2.5 }, length.GetComboOptions());

            IntegerBlock count = Block<IntegerBlock>("count");
            count.Value = 7;
            count.ReadOnlyValue = true;
            Assert.Equal(7, count.Value);
            Assert.True(count.ReadOnlyValue);

            StringBlock title = Block<StringBlock>("title");
            title.Value = "Hole";
            title.SetListItems(new[] { "Hole", "Slot" });
            Assert.Equal("Hole", title.Value);
            Assert.Equal(new[] { "Hole", "Slot" }, title.GetListItems());

            MultilineString notes = Block<MultilineString>("notes");
            notes.SetValue(new[] { "first", "second" });
            Assert.Equal(new[] { "first", "second" }, notes.GetValue());
            // ValuesConcatenated joins the entries with a newline: {"first", "second"} reads back
            // as "first\nsecond". Setting a string with two newlines splits it back into three
            // entries.
            Assert.Equal("first\nsecond", notes.ValuesConcatenated);
            notes.ValuesConcatenated = "one\ntwo\nthree";
            Assert.Equal(new[] { "one", "two", "three" }, notes.GetValue());

            Enumeration choice = Block<Enumeration>("choice");
            choice.SetEnumMembers(new[] { "Red", "Green", "Blue" });
            choice.ValueAsString = "Green";
            Assert.Equal(new[] { "Red", "Green", "Blue" }, choice.GetEnumMembers());
            Assert.Equal("Green", choice.ValueAsString);
            // The string value and the integer property agree: "Green" is member 1 of Red, Green,
            // Blue, and the property list reports it under "Value".
            Assert.Equal(1, choice.GetProperties().GetEnum("Value"));

            ExpressionBlock expression = Block<ExpressionBlock>("expression");
            expression.Value = 3.25;
            expression.Formula = "p1*2";
            Assert.Equal(3.25, expression.Value);
            Assert.Equal("p1*2", expression.Formula);

            ChooseExpression chooser = Block<ChooseExpression>("chooser");
            // The chooser keeps the very expression block it was given, which is why this uses
            // Assert.Same rather than an equality check.
            chooser.SelectedExpression = expression;
            chooser.ExpressionSortTypeAsString = "Name";
            Assert.Same(expression, chooser.SelectedExpression);
            Assert.Equal("Name", chooser.ExpressionSortTypeAsString);

            LayerBlock layer = Block<LayerBlock>("layer");
            layer.LayerValue = 41;
            layer.ShowWorkLayerOption = true;
            Assert.Equal(41, layer.LayerValue);
            Assert.True(layer.ShowWorkLayerOption);

            Button button = Block<Button>("button");
            button.Bitmap = "apply";
            button.HighQualityBitmap = true;
            Assert.Equal("apply", button.Bitmap);
            Assert.True(button.HighQualityBitmap);

            Label label = Block<Label>("label");
            label.Label = "Pick a face";
            label.WordWrap = true;
            Assert.Equal("Pick a face", label.Label);
            Assert.True(label.WordWrap);

            DrawingArea drawing = Block<DrawingArea>("drawing");
            drawing.Image = "sketch.png";
            drawing.Height = 120;
            Assert.Equal("sketch.png", drawing.Image);
            Assert.Equal(120, drawing.Height);

            FileSelection file = Block<FileSelection>("file");
            file.Path = "part.prt";
            file.RetainStringValue = true;
            Assert.Equal("part.prt", file.Path);
            Assert.True(file.RetainStringValue);

            FolderSelection folder = Block<FolderSelection>("folder");
            folder.Path = "parts";
            folder.RetainStringValue = true;
            Assert.Equal("parts", folder.Path);
            Assert.True(folder.RetainStringValue);

            ObjectColorPicker color = Block<ObjectColorPicker>("color");
            color.SetValue(new[] { 186 });
            color.NumberSelectable = 1;
            Assert.Equal(new[] { 186 }, color.GetValue());
            Assert.Equal(1, color.NumberSelectable);

            LineColorFontWidth line = Block<LineColorFontWidth>("line");
            line.SetColorValue(new[] { 36 });
            line.LineFontValueAsString = "Dashed";
            Assert.Equal(new[] { 36 }, line.GetColorValue());
            Assert.Equal("Dashed", line.LineFontValueAsString);

            LineFont font = Block<LineFont>("font");
            font.ValueAsString = "Dotted";
            font.AvailableOptions = 3;
            Assert.Equal("Dotted", font.ValueAsString);
            Assert.Equal(3, font.AvailableOptions);

            LineWidth width = Block<LineWidth>("width");
            width.LineWidthValue = 5;
            width.LabelVisibility = true;
            Assert.Equal(5, width.LineWidthValue);
            Assert.True(width.LabelVisibility);

            TextColorFontWidth text = Block<TextColorFontWidth>("text");
            text.FontValue = "blockfont";
            text.SetColorValue(new[] { 1, 2 });
            Assert.Equal("blockfont", text.FontValue);
            Assert.Equal(new[] { 1, 2 }, text.GetColorValue());

            // Both table checks reuse these, and each GetValues call overwrites them.
            int rows, columns;
            DoubleTable doubles = Block<DoubleTable>("doubles");
            // The values go in as one flat array whose length is rows times columns: 2 by 3 takes
            // six numbers. GetValues hands the shape back through its out parameters.
            doubles.SetValues(2, 3, new[] { 1.0, 2.0, 3.0, 4.0, 5.0, 6.0 });
            doubles.Spin = true;
            Assert.Equal(new[] { 1.0, 2.0, 3.0, 4.0, 5.0, 6.0 }, doubles.GetValues(out rows, out columns));
            Assert.Equal((2, 3), (rows, columns));
            Assert.True(doubles.Spin);

            IntegerTable integers = Block<IntegerTable>("integers");
            // A 3 by 1 table has three rows of one column each, so it takes three integers.
            integers.SetValues(3, 1, new[] { 7, 8, 9 });
            // Increment is a double even on the integer table, so 0.5 comes back unrounded.
            integers.Increment = 0.5;
            Assert.Equal(new[] { 7, 8, 9 }, integers.GetValues(out rows, out columns));
            Assert.Equal((3, 1), (rows, columns));
            Assert.Equal(0.5, integers.Increment);

            Group group = Block<Group>("group");
            group.Column = 2;
            group.Expanded = true;
            Assert.Equal(2, group.Column);
            Assert.True(group.Expanded);

            Table table = Block<Table>("table");
            table.NumberOfColumns = 4;
            table.HasColumnLabels = true;
            Assert.Equal(4, table.NumberOfColumns);
            Assert.True(table.HasColumnLabels);

            TabControl tabs = Block<TabControl>("tabs");
            tabs.ActivePage = 1;
            tabs.SetHiddenTabPages(new[] { 2 });
            Assert.Equal(1, tabs.ActivePage);
            Assert.Equal(new[] { 2 }, tabs.GetHiddenTabPages());

            Separator separator = Block<Separator>("separator");
            separator.Show = true;
            separator.Label = "Options";
            Assert.True(separator.Show);
            Assert.Equal("Options", separator.Label);

            Microposition microposition = Block<Microposition>("microposition");
            microposition.Enable = true;
            microposition.Group = true;
            Assert.True(microposition.Enable);
            Assert.True(microposition.Group);

            CompositeBlock composite = Block<CompositeBlock>("composite");
            // The sizing members are read before DialogSizing is set, so index 2 can be checked
            // against them. Member 2 is FitScreen, which DialogSizingAsString reports.
            Assert.Equal(new[] { "AutoSize", "ExplicitSize", "FitScreen" }, composite.GetDialogSizingMembers());
            composite.DialogSizing = 2;
            composite.Cue = "Sizes";
            Assert.Equal("FitScreen", composite.DialogSizingAsString);
            Assert.Equal("Sizes", composite.Cue);
            // The test never sets NavigationStyle, so this reads the value the dialog file gives.
            Assert.Equal("Tabbed", composite.NavigationStyleAsString);
        }

        [Fact]
        public void PickingBlocksKeepWhatTheAddInHandsThem()
        {
            // Blocks are TaggedObjects, so the dialog's own blocks serve as objects to select, and
            // the test needs no part geometry.
            UIBlock length = top.FindBlock("length");
            UIBlock count = top.FindBlock("count");

            SelectObject objects = Block<SelectObject>("objects");
            objects.SetSelectedObjects(new TaggedObject[] { length, count });
            Assert.Equal(new TaggedObject[] { length, count }, objects.GetSelectedObjects());
            // An empty array clears the selection rather than being refused.
            objects.SetSelectedObjects(new TaggedObject[0]);
            Assert.Empty(objects.GetSelectedObjects());

            SelectFeature feature = Block<SelectFeature>("feature");
            feature.SetSelectedObjects(new TaggedObject[] { count });
            feature.SelectModeAsString = "Single";
            Assert.Equal(new TaggedObject[] { count }, feature.GetSelectedObjects());
            Assert.Equal("Single", feature.SelectModeAsString);

            SpecifyPoint point = Block<SpecifyPoint>("point");
            point.Point = new Point3d(1, 2, 3);
            // The coordinates are compared as a tuple of doubles because they are read one by one
            // from the returned Point3d.
            Assert.Equal((1.0, 2.0, 3.0), (point.Point.X, point.Point.Y, point.Point.Z));

            SpecifyVector vector = Block<SpecifyVector>("vector");
            vector.Vector = new Vector3d(0, 0, 1);
            vector.Point = new Point3d(4, 5, 6);
            Assert.Equal((0.0, 0.0, 1.0), (vector.Vector.X, vector.Vector.Y, vector.Vector.Z));
            Assert.Equal((4.0, 5.0, 6.0), (vector.Point.X, vector.Point.Y, vector.Point.Z));

            CurveCollector curves = Block<CurveCollector>("curves");
            ScCollector own = curves.GetCollectorObjectOfCurveCollector();
            ScCollector other = Block<BodyCollector>("bodies").GetCollectorObjectOfBodyCollector();
            Assert.NotNull(own);
            // The curve and body collectors start as different objects. Reading the curve
            // collector twice gives the same object, so the block keeps one collector rather than
            // making one on each call.
            Assert.NotSame(own, other);
            Assert.Same(own, curves.GetCollectorObjectOfCurveCollector());
            // Setting the body block's collector and then null shows that the block stores
            // whatever it is handed, null included.
            curves.SetCollectorObjectOfCurveCollector(other);
            Assert.Same(other, curves.GetCollectorObjectOfCurveCollector());
            curves.SetCollectorObjectOfCurveCollector(null);
            Assert.Null(curves.GetCollectorObjectOfCurveCollector());
            Assert.IsType<FacetCollector>(Block<SelectFacetRegion>("facets").FacetCollector);

            OrientXpress orient = Block<OrientXpress>("orient");
            // The length block is used as the reference CSYS, and the same object is read back.
            orient.ReferenceCsys = length;
            orient.DirectionAsString = "ZAxis";
            Assert.Same(length, orient.ReferenceCsys);
            Assert.Equal("ZAxis", orient.DirectionAsString);

            SpecifyLocation location = Block<SpecifyLocation>("location");
            // LocationSpecified follows CursorLocation: false before any set, true after one, and
            // false again after ResetCursorLocation.
            Assert.False(location.LocationSpecified);
            location.CursorLocation = new Point3d(7, 8, 9);
            Assert.True(location.LocationSpecified);
            location.ResetCursorLocation();
            Assert.False(location.LocationSpecified);
        }

        [Fact]
        public void StringArraysTablesAndTagArraysConvertEveryEntry()
        {
            StringBlock title = Block<StringBlock>("title");
            // An empty string, a string with a space and non-ASCII text each come back unchanged
            // and in order.
            title.SetListItems(new[] { "", "two words", "ä" });
            Assert.Equal(new[] { "", "two words", "ä" }, title.GetListItems());
            title.SetListItems(new string[0]);
            Assert.Empty(title.GetListItems());

            int rows, columns;
            DoubleTable doubles = Block<DoubleTable>("doubles");
            // The minimum values are kept apart from the values. Setting the values to a 0 by 0
            // table afterwards leaves the 1 by 2 minimums as they were and reports a 0 by 0 shape.
            doubles.SetMinimumValues(1, 2, new[] { -1.5, 0.25 });
            doubles.SetValues(0, 0, new double[0]);
            Assert.Equal(new[] { -1.5, 0.25 }, doubles.GetMinimumValues(out rows, out columns));
            Assert.Equal((1, 2), (rows, columns));
            Assert.Empty(doubles.GetValues(out rows, out columns));
            Assert.Equal((0, 0), (rows, columns));

            UIBlock length = top.FindBlock("length");
            SuperSection section = Block<SuperSection>("supersection");
            // Null entries keep their places: three entries go in and three come out, with the
            // block in the middle.
            section.SetSelectedObjects(new TaggedObject[] { null, length, null });
            Assert.Equal(new TaggedObject[] { null, length, null }, section.GetSelectedObjects());
        }
    }
}
