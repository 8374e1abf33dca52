/*
 * Immutable request naming the setup to restore by id, and who restores it.
 */
namespace BRAVANIA.Motion.Models;

public sealed record RestoreSetupCommand(
    Guid SetupId,
    string RestoredBy);
