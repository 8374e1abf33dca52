/*
 * Immutable request to deprecate one setup version by id, with reason and actor.
 */
namespace BRAVANIA.Motion.Models;

public sealed record DeprecateSetupVersionCommand(
    Guid SetupVersionId,
    string Reason,
    string DeprecatedBy);
