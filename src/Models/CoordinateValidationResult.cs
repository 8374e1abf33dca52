/*
 * Carries a validation outcome: accepted with an empty reason and message, or rejected with both
 * given.
 */
namespace BRAVANIA.Motion.Models;

public sealed record CoordinateValidationResult(bool IsAccepted, string ReasonCode, string Message)
{
    public static CoordinateValidationResult Accepted { get; } = new(true, string.Empty, string.Empty);

    public static CoordinateValidationResult Reject(string reasonCode, string message) => new(false, reasonCode, message);
}
