/*
 * Optional card capability to clear an axis error, returning an integer code.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IAxisErrorClearMotionCard
{
    int ClearAxisError(int axisNo);
}
