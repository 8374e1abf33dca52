/*
 * Tests TrajectoryValidation. Definitions are checked for duplicate axes and for a coordinate
 * system that cartesian trajectories need and axis-space ones must not have; revisions are checked
 * for segment kinds and waypoint sizes. Helpers build a definition from space, frame, axes and
 * allowed kinds, and a revision from segments.
 */
using BRAVANIA.Motion.Models;

namespace Motion.Tests;

public class TrajectoryValidationTests
{
    private static TrajectoryDef Def(
        TrajectorySpaceKind space,
        CoordinateSystemRef? coordinateSystem,
        string[] axes,
        params TrajectorySegmentKind[] allowed) => new()
    {
        TrajectoryId = Guid.NewGuid(),
        DefVersion = 1,
        DisplayName = "Weld",
        EquipmentScope = "cell-1",
        SpaceKind = space,
        CoordinateSystemRef = coordinateSystem,
        AxisPaths = axes,
        AllowedSegmentKinds = allowed,
    };

    private static TrajectoryRevision Revision(TrajectoryDef def, params TrajectorySegment[] segments) => new()
    {
        RevisionId = Guid.NewGuid(),
        TrajectoryRef = def.Ref,
        EquipmentId = "eq-1",
        Segments = segments,
        CreatedAt = DateTimeOffset.UnixEpoch,
        CreatedBy = "tester",
    };

    private static TrajectorySegment Segment(TrajectorySegmentKind kind, params double[][] waypoints)
        => new(Guid.NewGuid(), kind, waypoints);

    /// <summary>
    /// Version 2 makes this frame a real reference, whereas version 0 counts as missing.
    /// </summary>
    private static readonly CoordinateSystemRef Frame = new(Guid.NewGuid(), 2);

    [Fact]
    public void ValidateDef_ChecksAxesAndCoordinateSystemBinding()
    {
        Assert.Equal(TrajectoryValidation.ReasonDuplicateAxis,
            TrajectoryValidation.ValidateDef(Def(TrajectorySpaceKind.AxisSpace, null, ["X", "X"])).ReasonCode);
        Assert.Equal(TrajectoryValidation.ReasonMissingCoordinateSystem,
            TrajectoryValidation.ValidateDef(Def(TrajectorySpaceKind.CartesianSpace, null, ["X"])).ReasonCode);
        Assert.Equal(TrajectoryValidation.ReasonMissingCoordinateSystem,
            TrajectoryValidation.ValidateDef(Def(TrajectorySpaceKind.CartesianSpace, new(Guid.NewGuid(), 0), ["X"])).ReasonCode);
        // An axis-space trajectory that is given a frame is rejected, not silently accepted.
        Assert.Equal(TrajectoryValidation.ReasonUnexpectedCoordinateSystem,
            TrajectoryValidation.ValidateDef(Def(TrajectorySpaceKind.AxisSpace, Frame, ["X"])).ReasonCode);

        Assert.True(TrajectoryValidation.ValidateDef(Def(TrajectorySpaceKind.CartesianSpace, Frame, ["X", "Y"])).IsAccepted);
        Assert.True(TrajectoryValidation.ValidateDef(Def(TrajectorySpaceKind.AxisSpace, null, ["J1", "J2"])).IsAccepted);
    }

    [Fact]
    public void ValidateRevision_ChecksSegmentKindsAndWaypointDimension()
    {
        var def = Def(TrajectorySpaceKind.AxisSpace, null, ["X", "Y"], TrajectorySegmentKind.Line, TrajectorySegmentKind.Ptp);

        // Arc is not among the allowed kinds, so it is rejected even though its waypoint has the
        // right two values.
        Assert.Equal(TrajectoryValidation.ReasonSegmentKindNotAllowed,
            TrajectoryValidation.ValidateRevision(def, Revision(def, Segment(TrajectorySegmentKind.Arc, [1, 2]))).ReasonCode);
        // The first segment is valid. The three-value waypoint in the second segment shows that
        // every waypoint of every segment is checked.
        Assert.Equal(TrajectoryValidation.ReasonWaypointDimensionMismatch,
            TrajectoryValidation.ValidateRevision(def, Revision(def,
                Segment(TrajectorySegmentKind.Line, [1, 2]),
                Segment(TrajectorySegmentKind.Ptp, [1, 2], [1, 2, 3]))).ReasonCode);
        Assert.True(TrajectoryValidation.ValidateRevision(def, Revision(def,
            Segment(TrajectorySegmentKind.Line, [0, 0], [5, 5]))).IsAccepted);

        // With no allowed kinds listed, any kind passes, so even a Spline is accepted.
        var anyKind = Def(TrajectorySpaceKind.AxisSpace, null, ["X"]);
        Assert.True(TrajectoryValidation.ValidateRevision(anyKind, Revision(anyKind,
            Segment(TrajectorySegmentKind.Spline, [3]))).IsAccepted);
    }
}
