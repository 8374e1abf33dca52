/*
 * Immutable jog parameters: one axis, a direction, and a velocity profile.
 */
namespace BRAVANIA.Motion.Requests;

public sealed record JogMoveRequest(
    int Axis,
    int Direction,
    VelocityProfile Velocity
);
