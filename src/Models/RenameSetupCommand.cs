namespace BRAVANIA.Motion.Models;

/// <summary>
/// Gives a setup a new name; RenamedBy records who did it.
/// </summary>
public sealed record RenameSetupCommand(
    Guid SetupId,
    string NewName,
    string RenamedBy);
