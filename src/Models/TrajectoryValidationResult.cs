/*
 * Represents a trajectory validation outcome: the shared Accepted instance has empty texts, and
 * Reject builds a refused result carrying a code and message.
 */
namespace BRAVANIA.Motion.Models;

public sealed record TrajectoryValidationResult(
    bool IsAccepted,
    string ReasonCode,
    string Message)
{
    public static TrajectoryValidationResult Accepted { get; } = new(true, string.Empty, string.Empty);

    public static TrajectoryValidationResult Reject(string reasonCode, string message)
        => new(false, reasonCode, message);
}
