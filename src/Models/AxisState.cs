/*
 * A plain snapshot of one axis's runtime values (position, target, speed, servo and status,
 * set-points and curve samples) that can be filled in and passed around. It implements IAxis so it
 * can stand where an axis is expected, but it never drives hardware. Every command method returns
 * a NotSupported MotionResult and leaves the properties untouched. The async variants return an
 * already-completed task and ignore the cancellation token. Only ResetMotion and ResetPosition
 * change state, and they only write the in-memory properties. Properties are auto-properties
 * without change notification. Param and MotionCurve each start as a new instance owned by this
 * snapshot.
 */
using BRAVANIA.Motion.Abstractions;

namespace BRAVANIA.Motion.Models;

/// <summary>
/// 轴状态快照（DTO，非SOT）。
/// 用于 UI 展示、日志记录、跨边界数据传递。
/// 运行时控制由 IAxis 实现类（AxisContext/VirtualAxis/...）承担。
/// </summary>
public class AxisState : IAxis
{
    /// <summary>轴索引</summary>
    public int Index { get; set; }

    /// <summary>轴名称</summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>当前位置(mm)</summary>
    public double PositionMm { get; set; }

    /// <summary>目标位置(mm)</summary>
    public double TargetPositionMm { get; set; }

    /// <summary>当前速度(mm/s)</summary>
    public double SpeedMmPerSec { get; set; }

    /// <summary>当前加速度(mm/s²)</summary>
    public double AccelerationMmPerSec2 { get; set; }

    /// <summary>是否运动中</summary>
    public bool IsMoving { get; set; }

    /// <summary>是否使能</summary>
    public bool IsServoOn { get; set; }

    /// <summary>当前状态</summary>
    public BRAVANIA.Motion.Enums.MotionStatus Status { get; set; }

    /// <summary>轴参数（运行时引用）</summary>
    public AxisParam Param { get; set; } = new AxisParam();

    /// <summary>最大速度(mm/s)</summary>
    public double MaxVelocityMmPerSec { get; set; }

    /// <summary>设定加速度(mm/s²)</summary>
    public double AccelerationSetMmPerSec2 { get; set; }

    /// <summary>设定减速度(mm/s²)</summary>
    public double DecelerationSetMmPerSec2 { get; set; }

    /// <summary>启动速度(mm/s)</summary>
    public double StartVelocityMmPerSec { get; set; }

    /// <summary>当前运动时间(s)</summary>
    public double CurrentMotionTime { get; set; }

    /// <summary>运动曲线数据（速度/加速度采样，供 UI 绑定）</summary>
    public MotionCurveData MotionCurve { get; set; } = new MotionCurveData();

    // ============================================================
    // IAxis 最小实现：本类是 DTO 快照，不执行真实控制
    // ============================================================

    /// <summary>DTO 快照无驱动，ServoOn 不执行</summary>
    public MotionResult ServoOn()
        => MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported, 0, "AxisState is snapshot, no driver");

    /// <summary>DTO 快照无驱动，ServoOff 不执行</summary>
    public MotionResult ServoOff()
        => MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported, 0, "AxisState is snapshot, no driver");

    /// <summary>DTO 快照无驱动，SetPosition 不执行</summary>
    public MotionResult SetPosition(double positionMm)
        => MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported);

    /// <summary>DTO 快照无驱动，MoveAbs 不执行</summary>
    public MotionResult MoveAbs(double positionMm, double? velocity = null,
        double? acceleration = null, double? deceleration = null)
        => MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported);

    /// <summary>DTO 快照无驱动，MoveRel 不执行</summary>
    public MotionResult MoveRel(double distanceMm, double? velocity = null,
        double? acceleration = null, double? deceleration = null)
        => MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported);

    /// <summary>DTO 快照无驱动，Jog 不执行</summary>
    public MotionResult Jog(double velocityMmPerSec, double? acceleration = null,
        double? deceleration = null)
        => MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported);

    /// <summary>DTO 快照无驱动，Home 不执行</summary>
    public MotionResult Home(HomeCommand? command = null)
        => MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported);

    /// <summary>DTO 快照无驱动，Stop 不执行</summary>
    public MotionResult Stop(double? deceleration = null)
        => MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported);

    /// <summary>DTO 快照无驱动，EStop 不执行</summary>
    public MotionResult EStop()
        => MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported);

    /// <summary>DTO 快照无驱动，ClearAlarm 不执行</summary>
    public MotionResult ClearAlarm()
        => MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported);

    /// <summary>DTO 快照无驱动，MoveAbsAsync 不可用</summary>
    public System.Threading.Tasks.Task<MotionResult> MoveAbsAsync(double positionMm,
        double? velocity = null, double? acceleration = null, double? deceleration = null,
        System.Threading.CancellationToken ct = default)
        => System.Threading.Tasks.Task.FromResult(
            MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported));

    /// <summary>DTO 快照无驱动，WaitDoneAsync 不可用</summary>
    public System.Threading.Tasks.Task<MotionResult> WaitDoneAsync(
        System.Threading.CancellationToken ct = default)
        => System.Threading.Tasks.Task.FromResult(
            MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported));

    /// <summary>DTO 快照无驱动，HomeAsync 不可用</summary>
    public System.Threading.Tasks.Task<MotionResult> HomeAsync(HomeCommand? command = null,
        System.Threading.CancellationToken ct = default)
        => System.Threading.Tasks.Task.FromResult(
            MotionResult.Fail(BRAVANIA.Motion.Enums.MotionErrorCode.NotSupported));

    /// <summary>DTO 快照无驱动，ResetMotion 只修改内存状态</summary>
    public void ResetMotion()
    {
        // Clears only the motion-related values. PositionMm, TargetPositionMm, IsServoOn, Status
        // and Param keep their current values.
        IsMoving = false;
        // Speed, acceleration and motion time are zeroed together, so the snapshot shows a fully
        // idle axis rather than a stopped one with leftover speed.
        SpeedMmPerSec = 0.0;
        AccelerationMmPerSec2 = 0.0;
        CurrentMotionTime = 0.0;
    }

    /// <summary>DTO 快照无驱动，ResetPosition 只修改内存状态</summary>
    public void ResetPosition(double positionMm)
    {
        // Writes both position and target, so no remaining travel is shown.
        PositionMm = positionMm;
        // For example, ResetPosition(12.5) leaves PositionMm and TargetPositionMm both at 12.5.
        TargetPositionMm = positionMm;
        // Runs after the position writes, so the same call also sets IsMoving to false and zeroes
        // speed, acceleration and motion time.
        ResetMotion();
    }
}
