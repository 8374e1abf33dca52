/*
 * Immutable record of one set of values for a point on one equipment, with per-axis motion
 * settings, source, calibration link, device snapshot and validation outcome.
 */
namespace BRAVANIA.Motion.Models;

public sealed record PointValueRevision
{
    public required Guid RevisionId { get; init; }
    public required PointRef PointRef { get; init; }
    public required string EquipmentId { get; init; }
    /// <summary>
    /// Values and AxisParams start as empty lists rather than null when not set.
    /// </summary>
    public IReadOnlyList<double> Values { get; init; } = [];
    public IReadOnlyList<AxisMotionParams> AxisParams { get; init; } = [];
    /// <summary>
    /// MotionMode is "Linkage" unless set otherwise.
    /// </summary>
    public string MotionMode { get; init; } = "Linkage";
    public PointValueSource Source { get; init; } = PointValueSource.Taught;
    public Guid? BaseRevisionId { get; init; }
    public required DateTimeOffset TaughtAt { get; init; }
    public required string TaughtBy { get; init; }
    public Guid? CalibrationRevisionRef { get; init; }
    public DeviceStateSnapshot DeviceStateSnapshot { get; init; } = DeviceStateSnapshot.Empty;
    public ValidationResult ValidationResult { get; init; } = ValidationResult.NotValidated;
    public string Reason { get; init; } = string.Empty;
}
