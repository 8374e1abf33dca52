namespace BRAVANIA.Motion.Models;

/// <summary>
/// Deletes a setup; DeletedBy records who did it.
/// </summary>
public sealed record DeleteSetupCommand(
    Guid SetupId,
    string DeletedBy);
