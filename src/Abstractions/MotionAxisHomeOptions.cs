/*
 * Homing settings for one axis; the fields match the mode, direction, velocity, acceleration,
 * deceleration and offset arguments of IMotionCard.HomeMove.
 */
namespace BRAVANIA.Motion.Abstractions
{
    public sealed class MotionAxisHomeOptions
    {
        public int Mode { get; set; }

        public int Direction { get; set; }

        public double VelocityMmPerSec { get; set; }

        public double AccelerationMmPerSec2 { get; set; }

        public double DecelerationMmPerSec2 { get; set; }

        public double OffsetMm { get; set; }
    }
}
