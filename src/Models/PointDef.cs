/*
 * Immutable definition of a point: its identity and version, the axes it spans, allowed ranges,
 * customer-editable axes, accuracy and safety constraints, and status.
 */
namespace BRAVANIA.Motion.Models;

public sealed record PointDef
{
    public required Guid PointId { get; init; }
    public required int DefVersion { get; init; }
    public required string DisplayName { get; init; }
    public string Key { get; init; } = string.Empty;
    public string ModulePath { get; init; } = string.Empty;
    public required string EquipmentScope { get; init; }
    public required CoordinateSystemRef CoordinateSystemRef { get; init; }
    public IReadOnlyList<string> AxisPaths { get; init; } = [];
    public PointPurpose Purpose { get; init; }
    public IReadOnlyList<AxisValueRange> AllowedRanges { get; init; } = [];
    public IReadOnlyList<string> CustomerEditableAxisPaths { get; init; } = [];
    public PointAccuracyRequirement RequiredAccuracy { get; init; }
    public IReadOnlyList<string> SafetyConstraints { get; init; } = [];
    public PointDefStatus Status { get; init; }

    /// <summary>
    /// Builds a new PointRef from PointId and DefVersion on each access.
    /// </summary>
    public PointRef Ref => new(PointId, DefVersion);
    /// <summary>
    /// Counts AxisPaths, so the dimension is zero when no axis paths are set.
    /// </summary>
    public int Dimension => AxisPaths.Count;
}
