namespace BRAVANIA.Motion.Models;

/// <summary>
/// Outcome of a setup command that returns no value.
/// </summary>
public sealed record SetupCommandResult(
    bool IsSuccess,
    string ErrorCode,
    string Message);

/// <summary>
/// Outcome of a setup command; Value is only meaningful when IsSuccess is true.
/// </summary>
public sealed record SetupCommandResult<T>(
    bool IsSuccess,
    string ErrorCode,
    string Message,
    T Value);
