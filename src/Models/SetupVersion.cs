/*
 * One published revision of a setup: point values keyed by GUID, string attributes, a change note,
 * and the publisher with a timestamp.
 */
namespace BRAVANIA.Motion.Models;

/// <summary>
/// Value object representing one immutable revision of a <see cref="Setup"/>.
/// </summary>
public sealed record SetupVersion
{
    public required Guid SetupId { get; init; }
    public required int VersionNo { get; init; }
    public IReadOnlyDictionary<Guid, SetupPointValue> Points { get; init; }
        = new Dictionary<Guid, SetupPointValue>();
    /// <summary>
    /// The default attribute map compares keys ordinally, so its lookups are case-sensitive.
    /// </summary>
    public IReadOnlyDictionary<string, string> Attributes { get; init; }
        = new Dictionary<string, string>(StringComparer.Ordinal);
    public string ChangeNote { get; init; } = string.Empty;
    public required string PublishedBy { get; init; }
    public required DateTimeOffset PublishedAt { get; init; }
}
