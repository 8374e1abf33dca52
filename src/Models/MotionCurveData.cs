namespace BRAVANIA.Motion.Models;

/// <summary>Velocity and acceleration samples of an axis move, for display.</summary>
public sealed class MotionCurveData
{
}
