/*
 * Exposes readiness, health, axis count and speed override; start and stop run asynchronously,
 * while ReloadRuntime takes an already-built card list.
 */
namespace BRAVANIA.Motion.Abstractions;

/// <summary>
/// 控制卡运行服务接口
/// 管理运动控制卡生命周期：初始化、健康状态、轴集合、重载等。
/// </summary>
public interface IMotionRuntimeService
{
    bool IsInitialized { get; }

    bool IsHealth { get; }

    int GlobalSpeedOverride { get; }

    int AxisCount { get; }

    /// <summary>
    /// Null when no initialization error is recorded.
    /// </summary>
    string? InitializationError { get; }

    Task InitializeAsync(CancellationToken ct = default);

    Task StopServiceAsync(CancellationToken ct = default);

    void ReloadRuntime(IReadOnlyList<IMotionCard> cards);

    void ReloadAxisParamsFromCfg();
}
