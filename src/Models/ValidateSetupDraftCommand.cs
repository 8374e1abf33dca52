/*
 * Immutable request naming, by id, the setup whose draft is to be validated.
 */
namespace BRAVANIA.Motion.Models;

public sealed record ValidateSetupDraftCommand(
    Guid SetupId);
