namespace BRAVANIA.Motion.Models;

/// <summary>
/// Captures validation outcome details.
/// </summary>
public sealed record ValidationResult(
    ValidationOutcome Outcome,
    IReadOnlyList<string> Findings)
{
    /// <summary>Result for configurations that are not yet validated.</summary>
    public static ValidationResult NotValidated { get; } = new(
        ValidationOutcome.NotValidated,
        Array.Empty<string>());

    /// <summary>Result indicating a successful validation check.</summary>
    public static ValidationResult Passed { get; } = new(
        ValidationOutcome.Passed,
        Array.Empty<string>());

    /// <summary>Creates a failed result with supplied findings.</summary>
    public static ValidationResult Failed(params string[] findings) => new(
        ValidationOutcome.Failed,
        findings);
}
