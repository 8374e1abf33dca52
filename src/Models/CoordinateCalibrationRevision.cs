/*
 * Immutable record of one calibration revision for a piece of equipment, holding the coordinate
 * system and method it targets, the samples and solver behind its transform, its residual and
 * acceptance data, and its status. Transform, ResidualMetrics, BaseRevisionId and Status have no
 * initializer, so they start at their type's default.
 */
using System;
using System.Collections.Generic;

namespace BRAVANIA.Motion.Models;

public sealed record CoordinateCalibrationRevision
{
    public required Guid CalibrationRevisionId { get; init; }

    public required CoordinateSystemRef CoordinateSystemRef { get; init; }

    public required string EquipmentId { get; init; }

    public required string Method { get; init; }

    /// <summary>
    /// Defaults to a shared empty array, so readers can enumerate the samples without a null check.
    /// </summary>
    public IReadOnlyList<CalibrationSample> SourceSamples { get; init; }
        = Array.Empty<CalibrationSample>();

    public string SolverId { get; init; } = string.Empty;

    public string SolverVersion { get; init; } = string.Empty;

    public CoordinateTransform Transform { get; init; }

    public CalibrationResidualMetrics ResidualMetrics { get; init; }

    /// <summary>
    /// Defaults to CalibrationAcceptanceCriteria.None, whose infinite residual limits and zero
    /// minimum sample count impose no limit.
    /// </summary>
    public CalibrationAcceptanceCriteria AcceptanceCriteria { get; init; }
        = CalibrationAcceptanceCriteria.None;

    public DeviceStateSnapshot DeviceStateSnapshot { get; init; }
        = DeviceStateSnapshot.Empty;

    public ValidationResult ValidationResult { get; init; }
        = ValidationResult.NotValidated;

    public CalibrationSource Source { get; init; }
        = CalibrationSource.Measured;

    public Guid? BaseRevisionId { get; init; }

    public required DateTimeOffset CreatedAt { get; init; }

    public required string CreatedBy { get; init; }

    public CalibrationRevisionStatus Status { get; init; }

    public string StatusReason { get; init; } = string.Empty;
}
