namespace BRAVANIA.Safety.Abstractions;

/// <summary>
/// The answer of a safety check to one command.
/// </summary>
public sealed class SafetyCheckResult
{
}
