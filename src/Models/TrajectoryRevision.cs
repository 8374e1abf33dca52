/*
 * Holds one stored version of a trajectory for a piece of equipment: its segments, origin, the
 * device state captured with it, its validation outcome and its status.
 */
using System;
using System.Collections.Generic;

namespace BRAVANIA.Motion.Models;

public sealed record TrajectoryRevision
{
    public required Guid RevisionId { get; init; }
    public required TrajectoryRef TrajectoryRef { get; init; }
    public required string EquipmentId { get; init; }
    /// <summary>
    /// Defaults to a shared empty array, so Segments is never null when omitted.
    /// </summary>
    public IReadOnlyList<TrajectorySegment> Segments { get; init; } = Array.Empty<TrajectorySegment>();
    public TrajectoryRevisionSource Source { get; init; } = TrajectoryRevisionSource.Taught;
    public Guid? BaseRevisionId { get; init; }
    public required DateTimeOffset CreatedAt { get; init; }
    public required string CreatedBy { get; init; }
    public DeviceStateSnapshot DeviceStateSnapshot { get; init; } = DeviceStateSnapshot.Empty;
    public ValidationResult ValidationResult { get; init; } = ValidationResult.NotValidated;
    /// <summary>
    /// Has no initializer, so it takes the enum's zero value when not set.
    /// </summary>
    public TrajectoryRevisionStatus Status { get; init; }
    public string StatusReason { get; init; } = string.Empty;
}
