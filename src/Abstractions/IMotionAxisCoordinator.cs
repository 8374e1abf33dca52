/*
 * Coordinates motion across several IMotionAxis handles: linear, circular-arc and multi-axis
 * moves, point moves, bulk enable and disable, emergency stop and a global speed override
 * percentage. Every move is async, returns Task<bool> and takes a CancellationToken; most also let
 * the caller skip waiting for completion.
 */
using BRAVANIA.Motion.Enums;
using BRAVANIA.Motion.Models;

namespace BRAVANIA.Motion.Abstractions;

public interface IMotionAxisCoordinator
{
    int GlobalSpeedOverride { get; }

    /// <summary>
    /// Positions correspond to axes by index; a null acceleration or deceleration leaves that value
    /// to the implementation.
    /// </summary>
    Task<bool> LineMoveAsync(
        IReadOnlyList<IMotionAxis> axes,
        IReadOnlyList<double> positions,
        double velocityMmPerSec,
        double? accelerationMmPerSec2 = null,
        double? decelerationMmPerSec2 = null,
        bool waitForCompletion = true,
        CancellationToken ct = default);

    Task<bool> ArcMoveAsync(
        IMotionAxis axisX,
        IMotionAxis axisY,
        double endX,
        double endY,
        double centerX,
        double centerY,
        bool clockwise,
        double velocityMmPerSec,
        double? accelerationMmPerSec2 = null,
        double? decelerationMmPerSec2 = null,
        bool waitForCompletion = true,
        CancellationToken ct = default);

    /// <summary>
    /// Whether each value is a position or a distance depends on mode.
    /// </summary>
    Task<bool> MultiAxisMoveAsync(
        IReadOnlyList<IMotionAxis> axes,
        IReadOnlyList<double> positionsOrDistances,
        MultiAxisMoveMode mode,
        double velocityMmPerSec,
        double? accelerationMmPerSec2 = null,
        double? decelerationMmPerSec2 = null,
        bool waitForCompletion = true,
        CancellationToken ct = default);

    Task<bool> MoveToPointAsync(
        IReadOnlyList<IMotionAxis> axes,
        IReadOnlyList<double> positions,
        double velocityMmPerSec,
        CancellationToken ct = default);

    Task<bool> MoveToPointAsync(
        PointDef definition,
        Guid revisionId,
        bool waitForCompletion = true,
        CancellationToken ct = default);

    Task<bool> EnableAllAsync(CancellationToken ct = default);

    Task<bool> DisableAllAsync(CancellationToken ct = default);

    Task EmergencyStopAsync();

    /// <summary>
    /// Takes a percentage; GlobalSpeedOverride reports the current value.
    /// </summary>
    void SetGlobalSpeedOverride(int percent);
}
