/*
 * Runs a console demo that maps stored axis options to a runtime axis parameter set, then checks a
 * taught point and a trajectory against their definitions and prints the results. Each validation
 * call takes a definition and one revision. The loops therefore build one revision per value set,
 * and they print the reason code and message whenever a revision is rejected.
 */
using BRAVANIA.Core.Cfg.Options;
using BRAVANIA.Motion.Models;

// Axis settings as stored, turned into the runtime AxisParam.
var options = new MotionAxisOptions { PulsePerMm = 2000, MaxVelocity = 250, Acceleration = 1500, ProfileType = 1 };
// The index and name passed here win over options.Name, as the mapping tests show.
var axis = AxisParamMapping.CreateParamFromOptions(options, 0, "X");
Console.WriteLine($"Axis {axis.Index} {axis.Name}: {axis.PulsePerMm} pulses/mm, max {axis.MaxVelocityMmPerSec} mm/s, " +
    $"acceleration {axis.AccelerationMmPerSec2} mm/s², profile {axis.ProfileType}, soft limits on: {axis.EnableSoftLimit}");

// A taught point with allowed ranges, of which the customer may edit Z only.
var point = new PointDef
{
    PointId = Guid.NewGuid(),
    DefVersion = 1,
    DisplayName = "Pick",
    EquipmentScope = "cell-1",
    CoordinateSystemRef = new CoordinateSystemRef(Guid.NewGuid(), 1),
    AxisPaths = ["X", "Y", "Z"],
    AllowedRanges = [new("X", 0, 300), new("Y", 0, 200), new("Z", -50, 0)],
    CustomerEditableAxisPaths = ["Z"],
    RequiredAccuracy = new PointAccuracyRequirement(0.02),
};
Console.WriteLine($"Point {point.DisplayName} ({point.Ref}) definition accepted: {PointValidation.ValidateDef(point).IsAccepted}");
// The first set lies inside every range. The second puts Z at 5, above Z's allowed maximum of 0.
foreach (double[] values in new[] { new[] { 120.0, 80.0, -12.5 }, new[] { 120.0, 80.0, 5.0 } })
{
    var taught = new PointValueRevision
    {
        RevisionId = Guid.NewGuid(),
        PointRef = point.Ref,
        EquipmentId = "eq-1",
        Values = values,
        TaughtAt = DateTimeOffset.Now,
        TaughtBy = "operator",
    };
    // With no isCustomerEdit argument the revision is checked as a customer edit; the tests switch
    // this off by passing false.
    var result = PointValidation.ValidateRevision(point, taught);
    Console.WriteLine($"  taught ({string.Join(", ", values)}): " +
        (result.IsAccepted ? "accepted" : $"rejected {result.ReasonCode}: {result.Message}"));
}

// A trajectory in axis space and one revision of it, checked as taught and with a bad waypoint.
var trajectory = new TrajectoryDef
{
    TrajectoryId = Guid.NewGuid(),
    DefVersion = 1,
    DisplayName = "Sweep",
    EquipmentScope = "cell-1",
    SpaceKind = TrajectorySpaceKind.AxisSpace,
    AxisPaths = ["X", "Y"],
    AllowedSegmentKinds = [TrajectorySegmentKind.Ptp, TrajectorySegmentKind.Line],
};
Console.WriteLine($"Trajectory {trajectory.DisplayName} ({trajectory.Ref}) definition accepted: " +
    TrajectoryValidation.ValidateDef(trajectory).IsAccepted);
// The second waypoint has three values for a two-axis trajectory, so the waypoint-dimension check
// decides its result.
foreach (double[] last in new[] { new[] { 200.0, 100.0 }, new[] { 200.0, 100.0, 5.0 } })
{
    // Line is an allowed kind, so only the waypoint size can make this revision fail.
    var revision = new TrajectoryRevision
    {
        RevisionId = Guid.NewGuid(),
        TrajectoryRef = trajectory.Ref,
        EquipmentId = "eq-1",
        Segments = [new(Guid.NewGuid(), TrajectorySegmentKind.Line, [[0.0, 0.0], last])],
        CreatedAt = DateTimeOffset.Now,
        CreatedBy = "operator",
    };
    var result = TrajectoryValidation.ValidateRevision(trajectory, revision);
    Console.WriteLine($"  waypoint ({string.Join(", ", last)}): " +
        (result.IsAccepted ? "accepted" : $"rejected {result.ReasonCode}: {result.Message}"));
}
