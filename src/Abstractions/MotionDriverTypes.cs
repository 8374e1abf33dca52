/*
 * String constants naming the card, axis and IO motion driver kinds.
 */
namespace BRAVANIA.Motion.Abstractions
{
    public static class MotionDriverTypes
    {
        public const string Card = "MotionCard";
        public const string Axis = "MotionAxis";
        public const string Io = "MotionIo";
    }
}
