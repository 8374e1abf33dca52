using System.Collections.Generic;

namespace BRAVANIA.Motion.Requests;

/// <summary>
/// Request for moving multiple axes simultaneously.
/// </summary>
public sealed record MultiAxisMoveRequest(
    IReadOnlyList<int> Axes,
    IReadOnlyList<double> TargetPositions,
    VelocityProfile Velocity,
    bool WaitForCompletion = true
);
