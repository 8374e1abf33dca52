/*
 * Tests PointRenamedEvent's text and Guid constructors, the text form and empty detection of the
 * reference types, inclusive ranges, the identity transform and the analog conversion flag.
 */
using BRAVANIA.Motion.Events;
using BRAVANIA.Motion.Models;

namespace Motion.Tests;

public class ReferenceTests
{
    /// <summary>
    /// The fixed id lets the expected text of each reference be written out.
    /// </summary>
    private static readonly Guid Id = Guid.Parse("3f2504e0-4f89-11d3-9a0c-0305e82c3301");

    [Fact]
    public void PointRenamedEvent_ParsesGuidTextAndFormatsGuids()
    {
        // Text that parses as a GUID fills EquipmentModuleId, and ModuleId keeps the text exactly,
        // upper case included. Other text leaves the GUID null.
        var fromText = new PointRenamedEvent("3F2504E0-4F89-11D3-9A0C-0305E82C3301", "A", "B");
        Assert.Equal(Id, fromText.EquipmentModuleId);
        Assert.Equal("3F2504E0-4F89-11D3-9A0C-0305E82C3301", fromText.ModuleId);

        var fromKey = new PointRenamedEvent("Loader", "A", "B");
        Assert.Null(fromKey.EquipmentModuleId);
        Assert.Equal("Loader", fromKey.ModuleId);

        var fromGuid = new PointRenamedEvent(Id, "A", "B");
        Assert.Equal(Id, fromGuid.EquipmentModuleId);
        // Built from a Guid, ModuleId is the Guid's default lowercase, hyphenated text.
        Assert.Equal("3f2504e0-4f89-11d3-9a0c-0305e82c3301", fromGuid.ModuleId);
        Assert.Equal(("A", "B"), (fromGuid.OldPointName, fromGuid.NewPointName));
    }

    [Fact]
    public void References_FormatAndDetectEmpty()
    {
        // SetupRef joins id and number with #, while the other references use @v.
        Assert.Equal($"{Id}#3", new SetupRef(Id, 3).ToString());
        Assert.Equal($"{Id}@v2", new PointRef(Id, 2).ToString());
        Assert.Equal($"{Id}@v4", new CoordinateSystemRef(Id, 4).ToString());
        Assert.Equal($"{Id}@v1", new TrajectoryRef(Id, 1).ToString());

        Assert.False(new SetupRef(Id, 1).IsEmpty);
        // The empty cases checked are an empty id, a version of 0 or -1, and a default value.
        Assert.True(new SetupRef(Guid.Empty, 1).IsEmpty);
        Assert.True(new PointRef(Id, 0).IsEmpty);
        Assert.True(new CoordinateSystemRef(Id, -1).IsEmpty);
        Assert.True(new TrajectoryRef(Guid.Empty, 5).IsEmpty);
        Assert.True(default(TrajectoryRef).IsEmpty);
    }

    [Fact]
    public void Ranges_AreInclusive_AndNeverContainNaN()
    {
        var range = new AxisValueRange("X", -1, 1);
        var spec = new CoordinateAxisSpec("Z", "mm", -1, 1);

        // Both range types are checked the same way: both ends are included and NaN is never
        // contained.
        foreach (var contains in new Func<double, bool>[] { range.Contains, spec.Contains })
        {
            Assert.True(contains(-1));
            Assert.True(contains(1));
            Assert.False(contains(1.0000001));
            Assert.False(contains(double.NaN));
        }
    }

    [Fact]
    public void IdentityTransform_AndAnalogConversion()
    {
        // Identity means zero translation, scale 1 and an empty rotation array.
        var identity = CoordinateTransform.Identity(3);
        Assert.Equal(3, identity.Dimension);
        Assert.All(identity.Translation, t => Assert.Equal(0, t));
        Assert.Empty(identity.Rotation);
        Assert.Equal(1.0, identity.Scale);

        // Conversion is off by default, on once ResolutionBits is set, and off again when RangeMin
        // is also set to 10.
        Assert.False(new AnalogChannelCfg().NeedsConversion);
        Assert.True(new AnalogChannelCfg { ResolutionBits = 12 }.NeedsConversion);
        Assert.False(new AnalogChannelCfg { ResolutionBits = 12, RangeMin = 10 }.NeedsConversion);
    }
}
