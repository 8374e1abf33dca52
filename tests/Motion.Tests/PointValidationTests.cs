/*
 * Tests PointValidation's checks on point definitions, on taught value revisions and on customer
 * edit permission, comparing reason codes and message text. The helpers build a definition for the
 * given axes and a revision holding the given values for it.
 */
using BRAVANIA.Motion.Models;

namespace Motion.Tests;

public class PointValidationTests
{
    /// <summary>
    /// Omitted ranges and editable axes become empty arrays, so each test sets only what it checks.
    /// </summary>
    private static PointDef Def(string[] axes, AxisValueRange[]? ranges = null, string[]? editable = null) => new()
    {
        PointId = Guid.NewGuid(),
        DefVersion = 1,
        DisplayName = "Load",
        EquipmentScope = "cell-1",
        CoordinateSystemRef = new CoordinateSystemRef(Guid.NewGuid(), 1),
        AxisPaths = axes,
        AllowedRanges = ranges ?? [],
        CustomerEditableAxisPaths = editable ?? [],
        RequiredAccuracy = new PointAccuracyRequirement(0.01),
    };

    private static PointValueRevision Revision(PointDef def, params double[] values) => new()
    {
        RevisionId = Guid.NewGuid(),
        PointRef = def.Ref,
        EquipmentId = "eq-1",
        Values = values,
        TaughtAt = DateTimeOffset.UnixEpoch,
        TaughtBy = "tester",
    };

    private static readonly AxisValueRange[] Ranges = [new("X", 0, 100), new("Y", -50, 50)];

    [Fact]
    public void ValidateDef_RejectsDuplicateAxesAndRangeCountMismatch_AcceptsValid()
    {
        Assert.Equal(PointValidation.ReasonDuplicateAxis,
            PointValidation.ValidateDef(Def(["X", "X"])).ReasonCode);
        // Three axes with two ranges is rejected, yet no ranges at all is accepted, so ranges are
        // either absent or given one per axis.
        Assert.Equal(PointValidation.ReasonRangeCountMismatch,
            PointValidation.ValidateDef(Def(["X", "Y", "Z"], Ranges)).ReasonCode);
        Assert.True(PointValidation.ValidateDef(Def(["X", "Y"], Ranges)).IsAccepted);
        Assert.True(PointValidation.ValidateDef(Def(["X", "Y", "Z"])).IsAccepted);
    }

    [Fact]
    public void ValidateRevision_ChecksDimensionRangesAndCustomerEditability()
    {
        var def = Def(["X", "Y"], Ranges, ["Y"]);

        Assert.Equal(PointValidation.ReasonValueDimensionMismatch,
            PointValidation.ValidateRevision(def, Revision(def, 1)).ReasonCode);

        // Y at 50.001 is just above its inclusive maximum of 50. The message names the axis in
        // parentheses, and the revision's values must stay as taught.
        var outside = Revision(def, 10, 50.001);
        var rejected = PointValidation.ValidateRevision(def, outside);
        Assert.False(rejected.IsAccepted);
        Assert.Equal(PointValidation.ReasonValueOutOfRange, rejected.ReasonCode);
        Assert.Contains("(Y)", rejected.Message);
        Assert.Equal([10, 50.001], outside.Values);

        // The values 0 and 50 sit exactly on the range ends and pass.
        Assert.True(PointValidation.ValidateRevision(def, Revision(def, 0, 50)).IsAccepted);
    }

    [Fact]
    public void ValidateRevision_CustomerEditOfPointWithoutEditableAxes_IsRejected()
    {
        // A point with no customer-editable axes rejects a revision by default; the same values
        // pass when isCustomerEdit is false.
        var def = Def(["X", "Y"], Ranges);
        var revision = Revision(def, 1, 2);

        Assert.Equal(PointValidation.ReasonNotCustomerEditable,
            PointValidation.ValidateRevision(def, revision).ReasonCode);
        Assert.True(PointValidation.ValidateRevision(def, revision, isCustomerEdit: false).IsAccepted);
    }

    [Fact]
    public void ValidateCustomerEditPermission_AllowsOnlyEditableAxes()
    {
        var def = Def(["X", "Y", "Z"], editable: ["X", "Z"]);

        // Y is not editable, so the request fails with Y named in the message. The order of the
        // requested axes does not matter, and an empty request passes even on a point with nothing
        // editable.
        var rejected = PointValidation.ValidateCustomerEditPermission(def, ["X", "Y"]);
        Assert.Equal(PointValidation.ReasonNotCustomerEditable, rejected.ReasonCode);
        Assert.Contains(" Y ", rejected.Message);
        Assert.True(PointValidation.ValidateCustomerEditPermission(def, ["Z", "X"]).IsAccepted);

        var locked = Def(["X"]);
        Assert.False(PointValidation.ValidateCustomerEditPermission(locked, ["X"]).IsAccepted);
        Assert.True(PointValidation.ValidateCustomerEditPermission(locked, []).IsAccepted);
    }
}
