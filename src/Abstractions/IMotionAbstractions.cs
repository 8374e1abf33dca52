using BRAVANIA.Motion.Models;
using BRAVANIA.Motion.Enums;
using BRAVANIA.Motion.Requests;
using BRAVANIA.Safety.Abstractions;

namespace BRAVANIA.Motion.Abstractions;

/// <summary>轴接口。</summary>
public interface IAxis
{
    /// <summary>轴索引（0-based）。</summary>
    int Index { get; }

    /// <summary>轴名称。</summary>
    string Name { get; }

    /// <summary>轴参数。</summary>
    AxisParam Param { get; }

    /// <summary>当前位置（mm）。</summary>
    double PositionMm { get; }

    /// <summary>目标位置（mm）。</summary>
    double TargetPositionMm { get; }

    /// <summary>当前速度（mm/s）。</summary>
    double SpeedMmPerSec { get; }

    /// <summary>当前加速度（mm/s²）。</summary>
    double AccelerationMmPerSec2 { get; }

    /// <summary>是否正在运动。</summary>
    bool IsMoving { get; }

    /// <summary>是否使能（伺服开启）。</summary>
    bool IsServoOn { get; }

    /// <summary>轴状态。</summary>
    MotionStatus Status { get; }

    /// <summary>运动曲线数据（点位运动使用）。</summary>
    MotionCurveData MotionCurve { get; }

    /// <summary>使能轴。</summary>
    Task<MotionResult> ServoOnAsync(CancellationToken ct = default) =>
        Task.FromResult(MotionResult.Fail(MotionErrorCode.NotSupported));

    /// <summary>关闭使能。</summary>
    Task<MotionResult> ServoOffAsync(CancellationToken ct = default) =>
        Task.FromResult(MotionResult.Fail(MotionErrorCode.NotSupported));

    /// <summary>设置位置（不运动）。</summary>
    Task<MotionResult> SetPositionAsync(double positionMm, CancellationToken ct = default) =>
        Task.FromResult(MotionResult.Fail(MotionErrorCode.NotSupported));

    /// <summary>绝对位置运动。</summary>
    Task<MotionResult> MoveAbsAsync(
        double positionMm,
        double? velocity = null,
        double? acceleration = null,
        double? deceleration = null,
        CancellationToken ct = default) => Task.FromResult(MotionResult.Fail(MotionErrorCode.NotSupported));

    /// <summary>相对位置运动。</summary>
    Task<MotionResult> MoveRelAsync(
        double distanceMm,
        double? velocity = null,
        double? acceleration = null,
        double? deceleration = null,
        CancellationToken ct = default) => Task.FromResult(MotionResult.Fail(MotionErrorCode.NotSupported));

    /// <summary>点动运动。</summary>
    Task<MotionResult> JogAsync(
        double velocityMmPerSec,
        double? acceleration = null,
        double? deceleration = null,
        CancellationToken ct = default) => Task.FromResult(MotionResult.Fail(MotionErrorCode.NotSupported));

    /// <summary>回原点。</summary>
    Task<MotionResult> HomeAsync(HomeCommand? command = null, CancellationToken ct = default) =>
        Task.FromResult(MotionResult.Fail(MotionErrorCode.NotSupported));

    /// <summary>停止运动（标准停止）。</summary>
    Task<MotionResult> StopAsync(double? deceleration = null, CancellationToken ct = default) =>
        Task.FromResult(MotionResult.Fail(MotionErrorCode.NotSupported));

    /// <summary>急停。</summary>
    MotionResult EStop() => MotionResult.Fail(MotionErrorCode.NotSupported);

    /// <summary>清除报警。</summary>
    Task<MotionResult> ClearAlarmAsync(CancellationToken ct = default) =>
        Task.FromResult(MotionResult.Fail(MotionErrorCode.NotSupported));

    /// <summary>等待运动完成。</summary>
    Task<MotionResult> WaitDoneAsync(CancellationToken ct = default) =>
        Task.FromResult(MotionResult.Fail(MotionErrorCode.NotSupported));
}

/// <summary>可设置安全检查委托的硬件目标标记接口。</summary>
public interface ICommandSafetyCheckTarget
{
    /// <summary>设置命令级安全检查委托（非 null 安装，null 移除）。</summary>
    void SetSafetyCheck(string ruleId, Func<SafetyContext, SafetyCheckResult>? safetyCheck);
}

/// <summary>数字输出接口。</summary>
public interface IDigitalOutput : IHardwareHandle, ICommandSafetyCheckTarget
{
    /// <summary>读取当前值。</summary>
    bool Read();

    /// <summary>写入值。</summary>
    bool Set(bool value);

    /// <summary>异步写入值。</summary>
    Task<bool> SetAsync(bool value, CancellationToken ct = default);
}

/// <summary>模拟量输出接口。</summary>
public interface IAnalogOutput : IHardwareHandle, ICommandSafetyCheckTarget
{
    /// <summary>读取当前值。</summary>
    double Read();

    /// <summary>写入值。</summary>
    bool Set(double value);

    /// <summary>异步写入值。</summary>
    Task<bool> SetAsync(double value, CancellationToken ct = default);
}

/// <summary>运动轴硬件接口。</summary>
public interface IMotionAxis : IHardwareHandle, ICommandSafetyCheckTarget
{
    /// <summary>轴参数。</summary>
    AxisParam Parameters { get; }

    /// <summary>轴状态。</summary>
    MotionStatus Status { get; }

    /// <summary>当前位置（mm）。</summary>
    double PositionMm { get; }

    /// <summary>是否空闲。</summary>
    bool IsIdle { get; }

    /// <summary>是否已回原点。</summary>
    bool IsHomed { get; }

    /// <summary>是否使能。</summary>
    bool IsEnabled { get; }

    /// <summary>刷新轴状态。</summary>
    void Refresh();

    /// <summary>绝对位置运动。</summary>
    Task<bool> MoveAbsAsync(
        double positionMm,
        double? velocityMmPerSec = null,
        double? accelerationMmPerSec2 = null,
        double? decelerationMmPerSec2 = null,
        bool waitForCompletion = true,
        CancellationToken ct = default);

    /// <summary>相对位置运动。</summary>
    Task<bool> MoveRelAsync(
        double distanceMm,
        double? velocityMmPerSec = null,
        double? accelerationMmPerSec2 = null,
        double? decelerationMmPerSec2 = null,
        bool waitForCompletion = true,
        CancellationToken ct = default);

    /// <summary>点动运动。</summary>
    Task<bool> JogAsync(
        double velocityMmPerSec,
        double? accelerationMmPerSec2 = null,
        double? decelerationMmPerSec2 = null,
        CancellationToken ct = default);

    /// <summary>启动回原点（不等待完成）。</summary>
    Task<bool> StartHomeAsync(MotionAxisHomeOptions? options = null, CancellationToken ct = default);

    /// <summary>回原点。</summary>
    Task<bool> HomeAsync(MotionAxisHomeOptions? options = null, CancellationToken ct = default);

    /// <summary>停止运动（标准停止）。</summary>
    Task StopAsync(CancellationToken ct = default);

    /// <summary>立即停止。</summary>
    Task ImmediateStopAsync(CancellationToken ct = default);

    /// <summary>使能轴。</summary>
    Task<bool> EnableAsync(CancellationToken ct = default);

    /// <summary>关闭使能。</summary>
    Task<bool> DisableAsync(CancellationToken ct = default);

    /// <summary>清除错误。</summary>
    Task<bool> ClearErrorAsync(CancellationToken ct = default);

    /// <summary>设置位置（不运动）。</summary>
    Task<bool> SetPositionAsync(double positionMm, CancellationToken ct = default);

    /// <summary>设置控制模式。</summary>
    Task<bool> SetControlModeAsync(MotionCtrlMode mode, CancellationToken ct = default);

    /// <summary>启动力矩控制。</summary>
    Task<bool> StartTorqueControlAsync(int torqueRaw, CancellationToken ct = default);

    /// <summary>修改力矩。</summary>
    Task<bool> ChangeTorqueAsync(int torqueRaw, CancellationToken ct = default);

    /// <summary>读取当前力矩。</summary>
    int? GetTorque();

    /// <summary>读取当前控制模式。</summary>
    MotionCtrlMode? GetControlMode();

    /// <summary>设置速度倍率（百分比）。</summary>
    void SetSpeedOverride(int percent);
}

/// <summary>运动系统接口。</summary>
public interface IMotionSystem : IDisposable
{
    /// <summary>是否已初始化。</summary>
    bool IsInitialized { get; }

    /// <summary>系统是否健康。</summary>
    bool IsHealthy { get; }

    /// <summary>最近一次错误。</summary>
    string LastError { get; }

    /// <summary>所有轴。</summary>
    IReadOnlyList<IAxis> Axes { get; }

    /// <summary>按名称获取轴。</summary>
    IAxis GetAxis(string name);

    /// <summary>尝试按名称获取轴。</summary>
    bool TryGetAxis(string name, out IAxis? axis);

    /// <summary>按逻辑编号获取轴。</summary>
    IAxis GetAxis(int index);

    /// <summary>DI 端口列表。</summary>
    IReadOnlyList<IDiPort> Di { get; }

    /// <summary>DO 端口列表。</summary>
    IReadOnlyList<IDoPort> Do { get; }

    /// <summary>AD 端口列表。</summary>
    IReadOnlyList<IAdPort> Ad { get; }

    /// <summary>DA 端口列表。</summary>
    IReadOnlyList<IDaPort> Da { get; }

    /// <summary>按名称获取 DI 端口。</summary>
    IDiPort GetDi(string name);

    /// <summary>按名称获取 DO 端口。</summary>
    IDoPort GetDo(string name);

    /// <summary>按名称获取 AD 端口。</summary>
    IAdPort GetAd(string name);

    /// <summary>按名称获取 DA 端口。</summary>
    IDaPort GetDa(string name);

    /// <summary>尝试按名称获取 DI 端口。</summary>
    bool TryGetDi(string name, out IDiPort? port);

    /// <summary>尝试按名称获取 DO 端口。</summary>
    bool TryGetDo(string name, out IDoPort? port);

    /// <summary>尝试按名称获取 AD 端口。</summary>
    bool TryGetAd(string name, out IAdPort? port);

    /// <summary>尝试按名称获取 DA 端口。</summary>
    bool TryGetDa(string name, out IDaPort? port);

    /// <summary>初始化运动系统。</summary>
    Task<MotionResult> InitializeAsync(CancellationToken ct = default);

    /// <summary>关闭运动系统。</summary>
    Task<MotionResult> ShutdownAsync(CancellationToken ct = default);

    /// <summary>多轴直线插补运动。</summary>
    Task<MotionResult> MoveLinearAsync(
        IReadOnlyList<(string AxisName, double PositionMm)> targets,
        double? velocity = null,
        double? acceleration = null,
        double? deceleration = null,
        CancellationToken ct = default);

    /// <summary>等待轴运动完成（按轴名）。</summary>
    Task<MotionResult> WaitDoneAsync(string axisName, CancellationToken ct = default);

    /// <summary>等待多个轴运动完成。</summary>
    Task<MotionResult> WaitAllDoneAsync(IEnumerable<string> axisNames, CancellationToken ct = default);
}

/// <summary>多轴 PTP 运动卡接口 — 品牌私有扩展。</summary>
public interface IMultiAxisPointMotionCard
{
    /// <summary>多轴绝对值位置运动。</summary>
    int MultiAxisAbsMove(MultiAxisMoveRequest request);

    /// <summary>多轴相对值位置运动。</summary>
    int MultiAxisRelMove(MultiAxisMoveRequest request);
}

/// <summary>插补运动卡接口。</summary>
public interface IInterpolationMotionCard
{
    /// <summary>直线插补运动。</summary>
    int LineMove(int coordinateSystem, LineMoveRequest request);

    /// <summary>圆弧插补运动。</summary>
    int ArcMove(int coordinateSystem, ArcMoveRequest request);
}

/// <summary>运动卡类型描述符。</summary>
public sealed record MotionCardTypeDescriptor(string CardType, string Brand, string DisplayName);

/// <summary>点位轴运动参数（用于执行时）。</summary>
public class PointAxisExecutionData
{
    /// <summary>坐标在文件中的原始索引。</summary>
    public int CoordinateIndex { get; set; }

    /// <summary>卡号。</summary>
    public int CardNo { get; set; }

    /// <summary>轴号（卡内编号）。</summary>
    public int AxisNo { get; set; }

    /// <summary>轴绑定路径。</summary>
    public string AxisPath { get; set; } = string.Empty;

    /// <summary>轴逻辑键。</summary>
    public string AxisKey { get; set; } = string.Empty;

    /// <summary>轴名称。</summary>
    public string AxisName { get; set; } = string.Empty;

    /// <summary>是否启用。</summary>
    public bool Enabled { get; set; }

    /// <summary>目标位置（mm）。</summary>
    public double Target { get; set; }

    /// <summary>速度。</summary>
    public double Speed { get; set; }

    /// <summary>加速度。</summary>
    public double Acceleration { get; set; }

    /// <summary>减速度。</summary>
    public double Deceleration { get; set; }

    /// <summary>执行顺序（越小越先执行；0 表示并发）。</summary>
    public int ExecutionOrder { get; set; }

    /// <summary>并发执行分组键（相同分组并发，不同分组按顺序）。</summary>
    public int ExecutionGroup { get; set; }
}

/// <summary>点位文件保存结果。</summary>
/// <param name="FilePath">保存路径。</param>
/// <param name="ModuleCount">模组数量。</param>
public readonly record struct PointSaveResult(string FilePath, int ModuleCount);
