/*
 * Outcome of checking a point, carrying a reason code and message when rejected.
 */
namespace BRAVANIA.Motion.Models;

public sealed record PointValidationResult(
    bool IsAccepted,
    string ReasonCode,
    string Message)
{
    /// <summary>
    /// One shared instance with empty reason fields.
    /// </summary>
    public static PointValidationResult Accepted { get; } = new(true, string.Empty, string.Empty);

    public static PointValidationResult Reject(string reasonCode, string message)
        => new(false, reasonCode, message);
}
