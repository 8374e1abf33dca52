/*
 * Records one trajectory execution run as an immutable record: which revision ran on which
 * equipment, whether it was a dry run, and how it ended.
 */
using System;

namespace BRAVANIA.Motion.Models;

public sealed record TrajectoryExecutionSnapshot
{
    public required Guid SnapshotId { get; init; }
    public required TrajectoryRef TrajectoryRef { get; init; }
    public required Guid RevisionId { get; init; }
    public required string EquipmentId { get; init; }
    public bool IsDryRun { get; init; }
    public required DateTimeOffset StartedAt { get; init; }
    /// <summary>
    /// Null unless set; ExecutionResult defaults to NotValidated and StopReason to an empty string.
    /// </summary>
    public DateTimeOffset? CompletedAt { get; init; }
    public ValidationResult ExecutionResult { get; init; } = ValidationResult.NotValidated;
    public string StopReason { get; init; } = string.Empty;
}
