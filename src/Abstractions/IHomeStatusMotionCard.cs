/*
 * Try-pattern homing query: return tells if the read succeeded, homed gives the result.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IHomeStatusMotionCard
{
    bool TryGetHomeCompleted(int axisNo, out bool homed);
}
