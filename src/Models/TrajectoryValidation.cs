namespace BRAVANIA.Motion.Models;

/// <summary>
/// Shared validation primitives for trajectory definitions. Kept free of adapter dependencies
/// so Domain aggregates and Infrastructure persistence can both enforce consistent rules.
/// </summary>
public static class TrajectoryValidation
{
    /// <summary>
    /// Stable machine-readable rejection codes, kept separate from the localized messages, so
    /// callers can branch on them without parsing text.
    /// </summary>
    public const string ReasonMissingCoordinateSystem = "TRAJ_MISSING_COORD_SYSTEM";
    public const string ReasonUnexpectedCoordinateSystem = "TRAJ_UNEXPECTED_COORD_SYSTEM";
    public const string ReasonWaypointDimensionMismatch = "TRAJ_WAYPOINT_DIMENSION_MISMATCH";
    public const string ReasonSegmentKindNotAllowed = "TRAJ_SEGMENT_KIND_NOT_ALLOWED";
    public const string ReasonAppliedImmutable = "TRAJ_APPLIED_IMMUTABLE";
    public const string ReasonDuplicateAxis = "TRAJ_DUPLICATE_AXIS";

    /// <summary>
    /// Validates a trajectory definition in isolation (before any revision or preview).
    /// Checks axis uniqueness, coordinate-system presence for Cartesian space, and that
    /// AxisSpace definitions do not carry a coordinate-system reference.
    /// </summary>
    public static TrajectoryValidationResult ValidateDef(TrajectoryDef definition)
    {
        ArgumentNullException.ThrowIfNull(definition);

        // Distinct relies on the axis path type's equality; any repeated reference rejects the
        // whole definition before the coordinate-system checks run.
        if (definition.AxisPaths.Distinct().Count() != definition.AxisPaths.Count)
        {
            return TrajectoryValidationResult.Reject(
                ReasonDuplicateAxis,
                $"轨迹 '{definition.DisplayName}' 的轴引用出现重复。");
        }

        // A null reference and an empty one both count as missing, so Cartesian space needs a
        // non-empty coordinate-system binding.
        if (definition.SpaceKind == TrajectorySpaceKind.CartesianSpace
            && (definition.CoordinateSystemRef is not { IsEmpty: false }))
        {
            return TrajectoryValidationResult.Reject(
                ReasonMissingCoordinateSystem,
                $"轨迹 '{definition.DisplayName}' 为 CartesianSpace，必须绑定明确的坐标系版本。");
        }

        // A null or empty reference is accepted here; only a non-empty binding is rejected for
        // axis space.
        if (definition.SpaceKind == TrajectorySpaceKind.AxisSpace
            && definition.CoordinateSystemRef is { IsEmpty: false })
        {
            return TrajectoryValidationResult.Reject(
                ReasonUnexpectedCoordinateSystem,
                $"轨迹 '{definition.DisplayName}' 为 AxisSpace，不应绑定坐标系。");
        }

        return TrajectoryValidationResult.Accepted;
    }

    /// <summary>
    /// Validates a revision against its owning definition: every waypoint dimension must
    /// match the declared axis dimension, and every segment kind must be allowed for this
    /// trajectory type.
    /// </summary>
    public static TrajectoryValidationResult ValidateRevision(TrajectoryDef definition, TrajectoryRevision revision)
    {
        ArgumentNullException.ThrowIfNull(definition);
        ArgumentNullException.ThrowIfNull(revision);

        // An empty allowed set means every segment kind is accepted, not that none are.
        var allowed = definition.AllowedSegmentKinds;
        // Checks stop at the first failure, so a revision with several faults reports only the
        // earliest segment's problem.
        foreach (var segment in revision.Segments)
        {
            if (allowed.Count > 0 && !allowed.Contains(segment.Kind))
            {
                return TrajectoryValidationResult.Reject(
                    ReasonSegmentKindNotAllowed,
                    $"轨迹 '{definition.DisplayName}' 不允许段类型 {segment.Kind}。");
            }

            foreach (var waypoint in segment.Waypoints)
            {
                // Every waypoint must have exactly Dimension values; a segment with no waypoints
                // passes this check.
                if (waypoint.Count != definition.Dimension)
                {
                    return TrajectoryValidationResult.Reject(
                        ReasonWaypointDimensionMismatch,
                        $"轨迹 '{definition.DisplayName}' 声明 {definition.Dimension} 个轴，" +
                        $"但路径点为 {waypoint.Count} 维。");
                }
            }
        }

        return TrajectoryValidationResult.Accepted;
    }
}
