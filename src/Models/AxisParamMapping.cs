/*
 * Moves axis settings in both directions between configuration options and the runtime AxisParam
 * model, and between AxisParam instances. Values are copied field by field with no unit scaling or
 * range checks. The only change of form is the velocity profile type, which is an int in the
 * options and an enum in the param. Identity is handled apart from the settings: the
 * options-to-param direction never writes Index or Name, so CreateParamFromOptions supplies both,
 * and CopyParams sets Index itself before handing the rest to CopyParam.
 */
using BRAVANIA.Core.Cfg.Options;
using System.Collections.Generic;

namespace BRAVANIA.Motion.Models;

public static class AxisParamMapping
{
    /// <summary>
    /// Overwrites the settings on an existing target in place; Name and Index on target are not
    /// written, so they keep whatever the caller set.
    /// </summary>
    public static void ApplyOptionsToParam(MotionAxisOptions source, AxisParam target)
    {
        target.Type = source.Type;
        target.IsEnabled = source.IsEnabled;
        target.PulsePerMm = source.PulsePerMm;
        target.PulseInputMode = source.PulseInputMode;
        target.PulseOutputMode = source.PulseOutputMode;

        target.StartingVelocity = source.StartingVelocity;
        // Copied without scaling: the number held by the option is exactly what the per-second
        // member receives, and likewise for the other unit-suffixed members below.
        target.MaxVelocityMmPerSec = source.MaxVelocity;
        target.AccelerationMmPerSec2 = source.Acceleration;
        target.DecelerationMmPerSec2 = source.Deceleration;
        // A plain enum cast does not validate, so an int with no matching VelocityProfileType
        // member passes through as that numeric value.
        target.ProfileType = (VelocityProfileType)source.ProfileType;
        target.MaxJerk = source.MaxJerk;
        target.TransitionTimeMs = source.TransitionTime;

        target.HomeDirection = source.HomeDirection;
        target.HomeMode = source.HomeMode;
        target.HomeVelocityMmPerSec = source.HomeVelocity;
        target.HomeAccelerationMmPerSec2 = source.HomeAcceleration;
        target.HomeOffsetMm = source.HomeOffset;

        target.StopMode = source.StopMode;

        target.HardLimitEnable = source.HardLimitEnable;
        target.HardLimitLogic = source.HardLimitLogic;
        target.SoftLimitPositiveMm = source.SoftLimitPositive;
        target.SoftLimitNegativeMm = source.SoftLimitNegative;
        target.EnableSoftLimit = source.EnableSoftLimit;
        target.AlarmEnable = source.AlarmEnable;
        target.AlarmLogic = source.AlarmLogic;

        target.EnableInPositionCheck = source.EnableInPositionCheck;
        target.InPositionWindowMm = source.InPositionWindow;
        target.InPositionSettleMs = source.InPositionSettle;
    }

    /// <summary>
    /// Unlike ApplyOptionsToParam, this direction also writes Name, while Index has no counterpart
    /// in the options and is dropped.
    /// </summary>
    public static void ApplyParamToOptions(AxisParam source, MotionAxisOptions target)
    {
        target.Name = source.Name;
        target.Type = source.Type;
        target.IsEnabled = source.IsEnabled;
        target.PulsePerMm = source.PulsePerMm;
        target.PulseInputMode = source.PulseInputMode;
        target.PulseOutputMode = source.PulseOutputMode;

        target.StartingVelocity = source.StartingVelocity;
        target.MaxVelocity = source.MaxVelocityMmPerSec;
        target.Acceleration = source.AccelerationMmPerSec2;
        target.Deceleration = source.DecelerationMmPerSec2;
        // Stores the enum's underlying number, so a round trip through ApplyOptionsToParam
        // restores the same ProfileType.
        target.ProfileType = (int)source.ProfileType;
        target.MaxJerk = source.MaxJerk;
        target.TransitionTime = source.TransitionTimeMs;

        target.HomeDirection = source.HomeDirection;
        target.HomeMode = source.HomeMode;
        target.HomeVelocity = source.HomeVelocityMmPerSec;
        target.HomeAcceleration = source.HomeAccelerationMmPerSec2;
        target.HomeOffset = source.HomeOffsetMm;

        target.StopMode = source.StopMode;

        target.HardLimitEnable = source.HardLimitEnable;
        target.HardLimitLogic = source.HardLimitLogic;
        target.SoftLimitPositive = source.SoftLimitPositiveMm;
        target.SoftLimitNegative = source.SoftLimitNegativeMm;
        target.EnableSoftLimit = source.EnableSoftLimit;
        target.AlarmEnable = source.AlarmEnable;
        target.AlarmLogic = source.AlarmLogic;

        target.EnableInPositionCheck = source.EnableInPositionCheck;
        target.InPositionWindow = source.InPositionWindowMm;
        target.InPositionSettle = source.InPositionSettleMs;
    }

    /// <summary>
    /// Index and Name come from the arguments rather than from source, and they survive the call
    /// below because ApplyOptionsToParam never writes either.
    /// </summary>
    public static AxisParam CreateParamFromOptions(MotionAxisOptions source, int index, string name)
    {
        var param = new AxisParam
        {
            Index = index,
            Name = name
        };
        ApplyOptionsToParam(source, param);
        return param;
    }

    /// <summary>
    /// Pairs items by position and mutates the existing target objects rather than replacing them.
    /// The shorter list bounds the loop: with 3 sources and 2 targets, only the first two are
    /// copied, the third source is ignored, and surplus targets stay unchanged.
    /// </summary>
    public static void CopyParams(IReadOnlyList<AxisParam> source, IList<AxisParam> target, bool resetIndexToLocal = false)
    {
        for (int i = 0; i < source.Count && i < target.Count; i++)
        {
            var s = source[i];
            var t = target[i];
            // Index is set here because CopyParam skips it; with resetIndexToLocal true the item
            // at position 2 gets Index 2 regardless of its source, otherwise the source Index is
            // kept.
            t.Index = resetIndexToLocal ? i : s.Index;
            CopyParam(s, t);
        }
    }

    /// <summary>
    /// Copies Name and every setting but not Index, leaving the target's Index unchanged.
    /// </summary>
    public static void CopyParam(AxisParam source, AxisParam target)
    {
        target.Name = source.Name;
        target.Type = source.Type;
        target.IsEnabled = source.IsEnabled;
        target.PulsePerMm = source.PulsePerMm;
        target.PulseInputMode = source.PulseInputMode;
        target.PulseOutputMode = source.PulseOutputMode;
        target.StartingVelocity = source.StartingVelocity;
        target.MaxVelocityMmPerSec = source.MaxVelocityMmPerSec;
        target.AccelerationMmPerSec2 = source.AccelerationMmPerSec2;
        target.DecelerationMmPerSec2 = source.DecelerationMmPerSec2;
        target.ProfileType = source.ProfileType;
        target.MaxJerk = source.MaxJerk;
        target.TransitionTimeMs = source.TransitionTimeMs;
        target.HomeDirection = source.HomeDirection;
        target.HomeMode = source.HomeMode;
        target.HomeVelocityMmPerSec = source.HomeVelocityMmPerSec;
        target.HomeAccelerationMmPerSec2 = source.HomeAccelerationMmPerSec2;
        target.HomeOffsetMm = source.HomeOffsetMm;
        target.StopMode = source.StopMode;
        target.HardLimitEnable = source.HardLimitEnable;
        target.HardLimitLogic = source.HardLimitLogic;
        target.SoftLimitPositiveMm = source.SoftLimitPositiveMm;
        target.SoftLimitNegativeMm = source.SoftLimitNegativeMm;
        target.EnableSoftLimit = source.EnableSoftLimit;
        target.AlarmEnable = source.AlarmEnable;
        target.AlarmLogic = source.AlarmLogic;
        target.EnableInPositionCheck = source.EnableInPositionCheck;
        target.InPositionWindowMm = source.InPositionWindowMm;
        target.InPositionSettleMs = source.InPositionSettleMs;
    }
}
