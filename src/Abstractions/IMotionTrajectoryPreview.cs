using BRAVANIA.Motion.Models;

namespace BRAVANIA.Motion.Abstractions;

/// <summary>
/// 轨迹预览计算能力（可选）。
/// </summary>
public interface IMotionTrajectoryPreview
{
    /// <summary>
    /// 规划 S 曲线，并生成轨迹采样数据。
    /// </summary>
    MotionPlanResult PlanSCurve(
        double distanceMm,
        double startVelocityMmPerSec,
        double endVelocityMmPerSec,
        double maxVelocityMmPerSec,
        double maxAccelerationMmPerSec2,
        double maxDecelerationMmPerSec2,
        double maxJerkMmPerSec3,
        double? sampleIntervalSec = null);
}
