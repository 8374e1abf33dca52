/*
 * Immutable per-axis motion limits in millimetre units, with init-only execution order and group
 * fields.
 */
namespace BRAVANIA.Motion.Models;

public sealed record AxisMotionParams(
    string AxisPath,
    double VelocityMmPerSec,
    double AccelerationMmPerSec2,
    double DecelerationMmPerSec2,
    bool Enabled = true)
{
    public int ExecutionOrder { get; init; }
    public int ExecutionGroup { get; init; }
}
