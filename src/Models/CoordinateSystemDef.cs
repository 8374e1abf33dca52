/*
 * Describes one version of a coordinate system as an immutable record: its frame kind, axes,
 * handedness, orientation, optional parent, nominal transform, calibration policy and status.
 */
namespace BRAVANIA.Motion.Models;

public sealed record CoordinateSystemDef
{
    public required Guid CoordinateSystemId { get; init; }
    public required int Version { get; init; }
    public required string DisplayName { get; init; }
    public required string EquipmentScope { get; init; }
    public required CoordinateFrameKind FrameKind { get; init; }
    public IReadOnlyList<string> AxisPaths { get; init; } = Array.Empty<string>();
    public IReadOnlyList<CoordinateAxisSpec> Dimensions { get; init; } = Array.Empty<CoordinateAxisSpec>();
    public CoordinateHandedness Handedness { get; init; }
    public OrientationConvention Orientation { get; init; }
    public CoordinateSystemRef? ParentRef { get; init; }
    public CoordinateTransform NominalTransform { get; init; }
    public CalibrationPolicy CalibrationPolicy { get; init; } = CalibrationPolicy.NotRequired;
    public CoordinateSystemStatus Status { get; init; }
    /// <summary>
    /// Rebuilt on each read from the id and version, so it always matches those two properties.
    /// </summary>
    public CoordinateSystemRef Ref => new(CoordinateSystemId, Version);
    /// <summary>
    /// Counts Dimensions, not AxisPaths, so it is zero when no axis specs are set, even if paths
    /// are.
    /// </summary>
    public int Dimension => Dimensions.Count;
}
