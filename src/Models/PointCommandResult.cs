/*
 * Carries a command outcome: a success flag, an error code and message, plus a value.
 */
namespace BRAVANIA.Motion.Models;

public sealed record PointCommandResult<T>(
    bool IsSuccess,
    string ErrorCode,
    string Message,
    T Value)
{
    public static PointCommandResult<T> Ok(T value) => new(true, string.Empty, string.Empty, value);

    /// <summary>
    /// On failure, Value holds the type's default, so check IsSuccess before reading it.
    /// </summary>
    public static PointCommandResult<T> Fail(string errorCode, string message) => new(false, errorCode, message, default!);
}
