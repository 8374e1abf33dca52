/*
 * Digital input handle: Read samples it now, WaitAsync awaits an expected level within a
 * millisecond timeout.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IDigitalInput : IHardwareHandle
{
    bool Read();
    Task<bool> WaitAsync(bool expectedValue, int timeoutMs, CancellationToken ct = default);
}
