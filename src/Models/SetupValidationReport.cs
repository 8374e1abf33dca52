namespace BRAVANIA.Motion.Models;

/// <summary>
/// The problems found while validating a setup.
/// </summary>
public sealed record SetupValidationReport(
    IReadOnlyList<SetupValidationIssue> Issues);
