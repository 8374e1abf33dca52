namespace BRAVANIA.Motion.Models;

/// <summary>
/// Represents a single calibration source/target pair with provenance and exclusion metadata.
/// </summary>
public sealed record CalibrationSample(
    Guid SampleId,
    IReadOnlyList<double> SourceValues,
    IReadOnlyList<double> TargetValues,
    DateTimeOffset CapturedAt,
    string CapturedBy,
    bool Excluded = false,
    string ExclusionReason = "");

/// <summary>
/// Residual metrics for a fitted calibration.
/// </summary>
public sealed record CalibrationResidualMetrics(
    double RmsResidual,
    double MaxResidual,
    int ValidSampleCount,
    int ExcludedSampleCount);
