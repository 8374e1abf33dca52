namespace BRAVANIA.Safety.Abstractions;

/// <summary>
/// The command that a safety check is asked to allow.
/// </summary>
public sealed class SafetyContext
{
}
