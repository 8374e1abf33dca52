/*
 * Optional card capability to set and read an axis MotionCtrlMode, returning integer codes.
 */
using BRAVANIA.Motion.Enums;

namespace BRAVANIA.Motion.Abstractions;

public interface ICtrlModeMotionCard
{
    int SetControlMode(int axisNo, MotionCtrlMode mode);
    int GetControlMode(int axisNo, out MotionCtrlMode mode);
}
