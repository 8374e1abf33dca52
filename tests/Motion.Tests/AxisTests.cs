/*
 * Tests the mapping between stored axis options and the runtime AxisParam, change notification on
 * AxisParam, and AxisState's in-memory reset and its refused driver calls. Comparisons use a
 * reflection helper that reads all public properties, so a property added to either type is
 * covered by the round-trip and default checks automatically.
 */
using System.ComponentModel;
using System.Reflection;
using BRAVANIA.Core.Cfg.Options;
using BRAVANIA.Motion.Abstractions;
using BRAVANIA.Motion.Enums;
using BRAVANIA.Motion.Models;

namespace Motion.Tests;

public class AxisTests
{
    /// <summary>
    /// Sorting by name gives a fixed order, because reflection does not promise one. The skip names
    /// drop properties that are expected to differ.
    /// </summary>
    private static object?[] Values(object target, params string[] skip) => target.GetType()
        .GetProperties(BindingFlags.Public | BindingFlags.Instance)
        .Where(p => !skip.Contains(p.Name))
        .OrderBy(p => p.Name)
        .Select(p => p.GetValue(target))
        .ToArray();

    [Fact]
    public void Mapping_OptionsToParamAndBack_KeepsEverySetting()
    {
        var options = new MotionAxisOptions { Name = "stored" };
        var number = 1;
        // Every option except Name gets a value unlike its default. Bools are flipped, ints take
        // 1, 2, 3 and doubles take the next count plus 0.5, so an int set to 1 followed by a
        // double gives 2.5. Because all numbers differ, a setting mapped to the wrong field fails
        // the comparison.
        foreach (var property in typeof(MotionAxisOptions).GetProperties().Where(p => p.Name != "Name"))
        {
            object value = property.PropertyType == typeof(bool) ? !(bool)property.GetValue(options)!
                : property.PropertyType == typeof(int) ? (object)number++
                : number++ + 0.5;
            property.SetValue(options, value);
        }

        var param = AxisParamMapping.CreateParamFromOptions(options, 3, "runtime");

        Assert.Equal(3, param.Index);
        Assert.Equal("runtime", param.Name);
        Assert.Equal(options.MaxVelocity, param.MaxVelocityMmPerSec);
        // The options store the profile as a plain int, and the parameter exposes it as the
        // VelocityProfileType enum.
        Assert.Equal((VelocityProfileType)options.ProfileType, param.ProfileType);
        Assert.Equal(options.InPositionSettle, param.InPositionSettleMs);

        var back = new MotionAxisOptions();
        // Mapping back also writes the runtime name into the options, so Name is asserted on its
        // own and skipped in the bulk comparison.
        AxisParamMapping.ApplyParamToOptions(param, back);
        Assert.Equal("runtime", back.Name);
        Assert.Equal(Values(options, "Name"), Values(back, "Name"));
    }

    [Fact]
    public void Mapping_UnsetOptions_GiveAxisParamDefaults()
    {
        // The test relies on AxisParam defaulting to index 0 and an empty name, since those are
        // compared too.
        var mapped = AxisParamMapping.CreateParamFromOptions(new MotionAxisOptions(), 0, string.Empty);

        Assert.Equal(Values(new AxisParam()), Values(mapped));
    }

    [Fact]
    public void CopyParams_CopiesOverlapOnly_WithSourceOrLocalIndex()
    {
        AxisParam[] source = [new() { Index = 7, Name = "X", MaxJerk = 1 }, new() { Index = 8, Name = "Y" }];
        AxisParam[] target = [new(), new(), new() { Index = 5, Name = "keep" }];

        // Only the two overlapping entries are copied, and by default they take the source indices
        // 7 and 8. The third target keeps index 5 and the name keep.
        AxisParamMapping.CopyParams(source, target);
        Assert.Equal([7, 8, 5], target.Select(t => t.Index));
        Assert.Equal(["X", "Y", "keep"], target.Select(t => t.Name));
        Assert.Equal(1, target[0].MaxJerk);

        // With resetIndexToLocal the copied entries take their array positions 0 and 1 instead.
        AxisParamMapping.CopyParams(source, target, resetIndexToLocal: true);
        Assert.Equal([0, 1, 5], target.Select(t => t.Index));

        AxisParamMapping.CopyParams(target, source);
        Assert.Equal("Y", source[1].Name);
    }

    [Fact]
    public void AxisParam_RaisesPropertyChangedOnlyForNewValues()
    {
        var param = new AxisParam();
        var changed = new List<string?>();
        param.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        // The repeated 250 and a HardLimitEnable already true by default must add no further
        // events.
        param.MaxVelocityMmPerSec = 250;
        param.MaxVelocityMmPerSec = 250;
        param.HardLimitEnable = true;

        Assert.Equal([nameof(AxisParam.MaxVelocityMmPerSec)], changed);
    }

    [Fact]
    public async Task AxisState_ResetsInMemory_AndRefusesDriverCalls()
    {
        var state = new AxisState
        {
            PositionMm = 5, TargetPositionMm = 10, SpeedMmPerSec = 3, AccelerationMmPerSec2 = 2,
            IsMoving = true, CurrentMotionTime = 1.5, Status = MotionStatus.Moving, IsServoOn = true,
        };

        // The reset sets position and target to 1.25 and clears speed, acceleration, the moving
        // flag and the motion time, but leaves Status and the servo state unchanged.
        state.ResetPosition(1.25);

        Assert.Equal((1.25, 1.25, 0d, 0d, false, 0d), (state.PositionMm, state.TargetPositionMm,
            state.SpeedMmPerSec, state.AccelerationMmPerSec2, state.IsMoving, state.CurrentMotionTime));
        Assert.Equal(MotionStatus.Moving, state.Status);
        Assert.True(state.IsServoOn);

        // Move, servo and jog calls return NotSupported and leave the position at 1.25.
        var move = state.MoveAbs(20);
        Assert.False(move.IsSuccess);
        Assert.Equal(MotionErrorCode.NotSupported, move.ErrorCode);
        Assert.Equal(MotionErrorCode.NotSupported, state.ServoOn().ErrorCode);
        IAxis axis = state;
        Assert.Equal(MotionErrorCode.NotSupported, (await axis.JogAsync(5)).ErrorCode);
        Assert.Equal(1.25, state.PositionMm);
    }
}
