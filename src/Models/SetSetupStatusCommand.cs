namespace BRAVANIA.Motion.Models;

/// <summary>
/// Moves a setup to a new lifecycle status; ChangedBy records who did it.
/// </summary>
public sealed record SetSetupStatusCommand(
    Guid SetupId,
    SetupStatus Status,
    string ChangedBy);
