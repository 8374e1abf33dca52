using BRAVANIA.Motion.Enums;

namespace BRAVANIA.Motion.Models;

/// <summary>
/// Outcome of a motion command: the common error code, the card's raw code and a message.
/// </summary>
public sealed record MotionResult(
    bool IsSuccess,
    MotionErrorCode ErrorCode,
    int RawCode,
    string Message)
{
    public static MotionResult Fail(MotionErrorCode errorCode, int rawCode = 0, string message = "")
        => new(false, errorCode, rawCode, message);
}
