/*
 * Maps a card's raw integer axis status to the shared MotionStatus enum.
 */
using BRAVANIA.Motion.Enums;

namespace BRAVANIA.Motion.Abstractions;

public interface IAxisStatusNormalizer
{
    MotionStatus NormalizeAxisStatus(int axisNo, int rawStatus);
}
