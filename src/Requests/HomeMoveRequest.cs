/*
 * Immutable homing-move parameters; the offset defaults to zero and waiting for completion
 * defaults to true.
 */
namespace BRAVANIA.Motion.Requests;

public sealed record HomeMoveRequest(
    int Axis,
    int Mode,
    int Direction,
    double Velocity,
    double Acceleration,
    double Deceleration,
    double OffsetMm = 0.0,
    bool WaitForCompletion = true
);
