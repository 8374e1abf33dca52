namespace BRAVANIA.Motion.Models;

/// <summary>
/// Immutable snapshot of device state for recovery or backup workflows.
/// </summary>
public sealed record DeviceStateSnapshot(
    IReadOnlyDictionary<string, string> Entries,
    DateTimeOffset CapturedAt)
{
    /// <summary>
    /// Keys compare ordinal case-insensitively; CapturedAt is MinValue, earlier than any other
    /// timestamp.
    /// </summary>
    public static DeviceStateSnapshot Empty { get; } = new(
        new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase),
        DateTimeOffset.MinValue);
}
