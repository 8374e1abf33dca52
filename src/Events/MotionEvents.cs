using BRAVANIA.Core.Events;
using BRAVANIA.Motion.Enums;

namespace BRAVANIA.Motion.Events;

/// <summary>
/// 运动完成事件
/// </summary>
public sealed class MotionCompletedEvent : BRAVANIAEventBase
{
    /// <summary>
    /// 轴号
    /// </summary>
    public int AxisIndex { get; }
    
    /// <summary>
    /// 目标位置 (mm)
    /// </summary>
    public double TargetPositionMm { get; }
    
    /// <summary>
    /// 最终位置 (mm)
    /// </summary>
    public double ActualPositionMm { get; }
    
    /// <summary>
    /// 运动时长
    /// </summary>
    public TimeSpan Duration { get; }
    
    /// <summary>
    /// Target and actual positions are stored as given, so any following error is left to
    /// subscribers to work out from the two values.
    /// </summary>
    public MotionCompletedEvent(int axisIndex, double targetPositionMm, double actualPositionMm, TimeSpan duration)
    {
        AxisIndex = axisIndex;
        TargetPositionMm = targetPositionMm;
        ActualPositionMm = actualPositionMm;
        Duration = duration;
    }
}

/// <summary>
/// 运动状态变化事件
/// </summary>
public sealed class MotionStatusChangedEvent : BRAVANIAEventBase
{
    /// <summary>
    /// 轴号
    /// </summary>
    public int AxisIndex { get; }
    
    /// <summary>
    /// 旧状态
    /// </summary>
    public MotionStatus OldStatus { get; }
    
    /// <summary>
    /// 新状态
    /// </summary>
    public MotionStatus NewStatus { get; }
    
    public MotionStatusChangedEvent(int axisIndex, MotionStatus oldStatus, MotionStatus newStatus)
    {
        AxisIndex = axisIndex;
        OldStatus = oldStatus;
        NewStatus = newStatus;
    }
}

/// <summary>
/// 限位触发事件
/// </summary>
public sealed class LimitTriggeredEvent : BRAVANIAEventBase
{
    /// <summary>
    /// 轴号
    /// </summary>
    public int AxisIndex { get; }
    
    /// <summary>
    /// 是否正限位
    /// </summary>
    public bool IsPositiveLimit { get; }
    
    /// <summary>
    /// 位置 (mm)
    /// </summary>
    public double PositionMm { get; }
    
    public LimitTriggeredEvent(int axisIndex, bool isPositiveLimit, double positionMm)
    {
        AxisIndex = axisIndex;
        IsPositiveLimit = isPositiveLimit;
        PositionMm = positionMm;
    }
}

/// <summary>
/// 急停事件
/// </summary>
public sealed class EmergencyStopEvent : BRAVANIAEventBase
{
    /// <summary>
    /// 急停原因
    /// </summary>
    public string? Reason { get; }
    
    /// <summary>
    /// A null reason is allowed, so handlers must not assume a stop always carries an explanation.
    /// </summary>
    public EmergencyStopEvent(string? reason = null)
    {
        Reason = reason;
    }
}

/// <summary>
/// Published after a module key is changed but before workbench projections refresh.
/// </summary>
public sealed class ModuleKeyRenamedEvent : BRAVANIAEventBase
{
    /// <summary>
    /// Gets the stable equipment module identifier.
    /// </summary>
    public Guid ModuleId { get; }

    /// <summary>
    /// Gets the previous stable business key.
    /// </summary>
    public string OldModuleKey { get; }

    /// <summary>
    /// Gets the new stable business key.
    /// </summary>
    public string NewModuleKey { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="ModuleKeyRenamedEvent"/> class.
    /// </summary>
    /// <param name="moduleId">Stable equipment module identifier.</param>
    /// <param name="oldModuleKey">Previous stable business key.</param>
    /// <param name="newModuleKey">New stable business key.</param>
    public ModuleKeyRenamedEvent(Guid moduleId, string oldModuleKey, string newModuleKey)
    {
        // ModuleId stays fixed across the rename; subscribers should key on it rather than on
        // either business key.
        ModuleId = moduleId;
        OldModuleKey = oldModuleKey;
        NewModuleKey = newModuleKey;
    }
}

public sealed class PointRenamedEvent : BRAVANIAEventBase
{
    /// <summary>
    /// Null when the string module id does not parse as a GUID, so consumers must fall back to
    /// ModuleId.
    /// </summary>
    public Guid? EquipmentModuleId { get; }
    public string ModuleId { get; }
    public string OldPointName { get; }
    public string NewPointName { get; }

    /// <summary>
    /// Accepts any string id; ModuleId keeps the raw text even when it is not a GUID.
    /// </summary>
    public PointRenamedEvent(string moduleId, string oldPointName, string newPointName)
    {
        // Parsing here lets GUID-keyed subscribers match events raised with a string id, for
        // example "3f2504e0-4f89-11d3-9a0c-0305e82c3301".
        EquipmentModuleId = Guid.TryParse(moduleId, out var parsedModuleId) ? parsedModuleId : null;
        ModuleId = moduleId;
        OldPointName = oldPointName;
        NewPointName = newPointName;
    }

    /// <summary>
    /// The "D" format gives the hyphenated, unbraced form, so string ids match the ones produced by
    /// the string overload for the same module.
    /// </summary>
    public PointRenamedEvent(Guid moduleId, string oldPointName, string newPointName)
    {
        EquipmentModuleId = moduleId;
        ModuleId = moduleId.ToString("D");
        OldPointName = oldPointName;
        NewPointName = newPointName;
    }
}

/// <summary>
/// Published when point or motion-plan configuration changes so read-only teaching workbenches can refresh.
/// </summary>
public sealed class PointCfgChangedEvent : BRAVANIAEventBase
{
}

/// <summary>
/// Requests that point editing opens for a specific point.
/// </summary>
public sealed class OpenPointEditorRequestEvent : BRAVANIAEventBase
{
    /// <summary>
    /// 创建 OpenPointEditorRequestEvent。
    /// </summary>
    /// <param name="moduleId">目标模块标识。</param>
    /// <param name="pointName">起始点位名称。</param>
    public OpenPointEditorRequestEvent(Guid moduleId, string? pointName = null)
    {
        // A null point name asks for the editor with no point preselected.
        ModuleId = moduleId;
        PointName = pointName;
    }

    /// <summary>
    /// 目标模块标识。
    /// </summary>
    public Guid ModuleId { get; }

    /// <summary>
    /// 起始点位名称。
    /// </summary>
    public string? PointName { get; }
}

/// <summary>
/// Published when any participating Setup workbench changes selected equipment or motion plan scope.
/// </summary>
public sealed class SetupWorkbenchChangedEvent : BRAVANIAEventBase
{
}
