namespace BRAVANIA.Motion.Requests;

/// <summary>
/// Request for 2-axis circular arc motion.
/// </summary>
public sealed record ArcMoveRequest(
    int AxisX,
    int AxisY,
    double EndX,
    double EndY,
    double CenterX,
    double CenterY,
    bool Clockwise,
    VelocityProfile Velocity,
    bool WaitForCompletion = true
);
