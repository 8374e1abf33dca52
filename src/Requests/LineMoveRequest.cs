using System.Collections.Generic;

namespace BRAVANIA.Motion.Requests;

/// <summary>
/// Request for synchronized multi-axis linear interpolation.
/// </summary>
public sealed record LineMoveRequest(
    IReadOnlyList<int> Axes,
    IReadOnlyList<double> TargetPositions,
    VelocityProfile Velocity,
    bool WaitForCompletion = true
);
