namespace BRAVANIA.Core.Cfg.Options;

/// <summary>
/// Stored settings of one axis, in mm, mm/s, mm/s², mm/s³ and ms; each default matches the
/// runtime AxisParam default, so unset options map to the same values. ProfileType holds the
/// number of the velocity profile type.
/// </summary>
public sealed class MotionAxisOptions
{
    public string Name { get; set; } = string.Empty;

    public int Type { get; set; }

    public bool IsEnabled { get; set; }

    public double PulsePerMm { get; set; } = 1000.0;

    public int PulseInputMode { get; set; } = 4;

    public int PulseOutputMode { get; set; } = 4;

    public double StartingVelocity { get; set; } = 5.0;

    public double MaxVelocity { get; set; } = 100.0;

    public double Acceleration { get; set; } = 0.01;

    public double Deceleration { get; set; } = 0.01;

    public int ProfileType { get; set; }

    public double MaxJerk { get; set; } = 10000.0;

    public double TransitionTime { get; set; } = 100;

    public int HomeDirection { get; set; }

    public int HomeMode { get; set; }

    public double HomeVelocity { get; set; } = 10;

    public double HomeAcceleration { get; set; }

    public double HomeOffset { get; set; }

    public int StopMode { get; set; }

    public bool HardLimitEnable { get; set; } = true;

    public bool HardLimitLogic { get; set; } = true;

    public double SoftLimitPositive { get; set; } = double.MaxValue;

    public double SoftLimitNegative { get; set; } = double.MinValue;

    public bool EnableSoftLimit { get; set; } = true;

    public bool AlarmEnable { get; set; } = true;

    public bool AlarmLogic { get; set; } = true;

    public bool EnableInPositionCheck { get; set; } = true;

    public double InPositionWindow { get; set; } = 0.01;

    public int InPositionSettle { get; set; } = 20;
}
