/*
 * Vendor-specific mapper from raw card codes to MotionErrorCode or MotionResult.
 */
using BRAVANIA.Motion.Enums;
using BRAVANIA.Motion.Models;

namespace BRAVANIA.Motion.Abstractions;

public interface IMotionErrorMapper
{
    string Vendor { get; }

    MotionErrorCode Map(int rawCode);

    MotionResult ToResult(int rawCode, string? message = null);
}
