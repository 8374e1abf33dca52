/*
 * Vendor-neutral contract for one motion control card: lifecycle (Initialize, Close, status), port
 * counts and collections, raw I/O, axis parameters, and per-axis position, servo and move
 * commands. Most operations return an integer code and pass results through out parameters;
 * ErrorMapper translates such raw codes into MotionErrorCode or MotionResult. The card is
 * disposable, so its owner releases it when finished.
 */
using BRAVANIA.Motion.Models;

namespace BRAVANIA.Motion.Abstractions;

public interface IMotionCard : IDisposable
{
    string Key { get; }
    int CardId { get; }
    string Name { get; }
    bool IsInitialized { get; }

    int Initialize();
    int Close();
    int GetStatus();

    // 公共硬件端口信息
    int AxisCount { get; }
    int DiCount { get; }
    int DoCount { get; }
    int AdCount { get; }
    int DaCount { get; }

    IReadOnlyList<IAxis> Axes { get; }
    IReadOnlyList<IDiPort> DiPorts { get; }
    IReadOnlyList<IDoPort> DoPorts { get; }
    IReadOnlyList<IAdPort> AdPorts { get; }
    IReadOnlyList<IDaPort> DaPorts { get; }
    IMotionErrorMapper ErrorMapper { get; }

    // IO 基础操作
    int GetDi(int index, out int status);
    int GetDo(int index, out int status);
    int SetDo(int index, int value);
    int GetAd(int channel, out double value);
    int GetDa(int channel, out double value);
    int SetDa(int channel, double value);

    // 应用轴个性化参数
    void ApplyAxisParams(IReadOnlyList<AxisParam> axisParams);

    // 轴基础操作（厂商无关）
    int GetPosition(int axisNo, out double position);
    int SetPosition(int axisNo, double position);
    int GetSpeed(int axisNo, out double speed);
    int GetAxisStatus(int axisNo, out int status);
    int GetAxisDone(int axisNo, out int status);
    int SetServo(int axisNo, int status);
    int GetServo(int axisNo, out int status);

    void RefreshAxes();
    void RefreshAxis(int axisNo);

    /// <summary>
    /// Moves take a start velocity, maximum velocity, acceleration and deceleration; AbsMove
    /// targets a position, RelMove a distance, and JogMove neither.
    /// </summary>
    int AbsMove(int axisNo, double position, double startVelocity, double maxVelocity, double acceleration, double deceleration);
    int RelMove(int axisNo, double distance, double startVelocity, double maxVelocity, double acceleration, double deceleration);
    int JogMove(int axisNo, double startVelocity, double maxVelocity, double acceleration, double deceleration);
    int HomeMove(int axisNo, int mode, int direction, double velocity, double acceleration, double deceleration, double offsetMm);
    int AxisStop(int axisNo, double deceleration);
    int AxisEStop(int axisNo, double deceleration);
}
