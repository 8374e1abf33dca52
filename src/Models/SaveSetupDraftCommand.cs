/*
 * Immutable save-draft request; PointRevisions maps Guid to Guid, and ExpectedConcurrencyVersion
 * carries the caller's expected version.
 */
namespace BRAVANIA.Motion.Models;

public sealed record SaveSetupDraftCommand(
    Guid SetupId,
    IReadOnlyDictionary<Guid, Guid> PointRevisions,
    IReadOnlyDictionary<string, string> Attributes,
    long ExpectedConcurrencyVersion,
    string ModifiedBy);
