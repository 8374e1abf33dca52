/*
 * Holds the configuration of one motion axis as mutable properties: limits, alarm, in-position
 * check, pulse scaling, velocity profile, homing and stop mode. Every property except Index stores
 * its value in a backing field through SetProperty. SetProperty assigns and raises PropertyChanged
 * only when the new value differs from the stored one, so data-bound views or other listeners are
 * told about real changes only. Index is a plain auto-property and raises no notification. Values
 * are stored as given; no setter checks ranges or relations between fields.
 */
using BRAVANIA.Core.Enums;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BRAVANIA.Motion.Models;

/// <summary>
/// 轴参数（Motion 合约包内唯一真相（SOT））。
///
/// - 绑定/JSON 字段保持 camelCase，向后兼容 V11 JSON；
/// - 值类型字段仍保留原有默认值，避免运行时语义变化。
/// </summary>
public class AxisParam : INotifyPropertyChanged
{
    #region INotifyPropertyChanged

    /// <summary>
    /// Raised after a property's backing field has changed, carrying that property's name.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// When called from a property setter without an argument, CallerMemberName fills propertyName
    /// with the setter's property name, e.g. "PulsePerMm".
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        // The null-conditional call makes this a no-op when nothing has subscribed.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Returns true only when the stored value actually changed, so a caller can tell a real update
    /// from a repeated one.
    /// </summary>
    protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
        // Uses the type's default equality. Setting PulsePerMm to 1000.0 while it is already
        // 1000.0 returns false and raises nothing. For doubles, NaN compares equal to NaN here, so
        // assigning NaN twice notifies only once.
        if (EqualityComparer<T>.Default.Equals(field, value))
        {
            return false;
        }

        // The field is written before notifying, so handlers that read the property back see the
        // new value.
        field = value;
        OnPropertyChanged(propertyName);
        return true;
    }

    #endregion

    /// <summary>轴索引 (0-based)</summary>
    public int Index { get; set; }

    #region 硬限位配置

    /// <summary>
    /// Hard limits start enabled with the active level set to true.
    /// </summary>
    private bool _hardLimitEnable = true;
    private bool _hardLimitLogic = true;

    /// <summary>是否启用硬限位</summary>
    public bool HardLimitEnable { get => _hardLimitEnable; set => SetProperty(ref _hardLimitEnable, value); }

    /// <summary>硬限位有效电平</summary>
    public bool HardLimitLogic { get => _hardLimitLogic; set => SetProperty(ref _hardLimitLogic, value); }

    #endregion

    #region 报警配置

    /// <summary>
    /// Alarm input also starts enabled with the active level set to true.
    /// </summary>
    private bool _alarmEnable = true;
    private bool _alarmLogic = true;

    /// <summary>是否启用报警</summary>
    public bool AlarmEnable { get => _alarmEnable; set => SetProperty(ref _alarmEnable, value); }

    /// <summary>报警有效电平</summary>
    public bool AlarmLogic { get => _alarmLogic; set => SetProperty(ref _alarmLogic, value); }

    #endregion

    #region 软限位配置

    /// <summary>
    /// The soft limits start at the extremes of double, so every finite position lies between them
    /// even though EnableSoftLimit defaults to true.
    /// </summary>
    private double _softLimitPositiveMm = double.MaxValue;
    private double _softLimitNegativeMm = double.MinValue;
    private bool _enableSoftLimit = true;

    /// <summary>正向软限位位置(mm)</summary>
    public double SoftLimitPositiveMm { get => _softLimitPositiveMm; set => SetProperty(ref _softLimitPositiveMm, value); }

    /// <summary>负向软限位位置(mm)</summary>
    public double SoftLimitNegativeMm { get => _softLimitNegativeMm; set => SetProperty(ref _softLimitNegativeMm, value); }

    /// <summary>是否启用软限位</summary>
    public bool EnableSoftLimit { get => _enableSoftLimit; set => SetProperty(ref _enableSoftLimit, value); }

    #endregion

    #region 到位检测配置

    /// <summary>
    /// In-position checking is on by default with a 0.01 mm window and a 20 ms settle time.
    /// </summary>
    private bool _enableInPositionCheck = true;
    private double _inPositionWindowMm = 0.01;
    private int _inPositionSettleMs = 20;

    /// <summary>是否启用到位检测（无编码器控制卡的脉冲域判定）</summary>
    public bool EnableInPositionCheck { get => _enableInPositionCheck; set => SetProperty(ref _enableInPositionCheck, value); }

    /// <summary>
    /// 到位判定窗口(mm)：|currentCmd - targetMm| &lt; 此值。
    /// 默认 0.01mm ≈ 10 脉冲（配合 PulsePerMm=1000）。
    /// AX_IS_AXIS_STATE 返回 EN_AXIS_DONE 后，额外验证位置差值均在此窗口内。
    /// </summary>
    public double InPositionWindowMm { get => _inPositionWindowMm; set => SetProperty(ref _inPositionWindowMm, value); }

    /// <summary>
    /// 到位判定稳定时间(ms)：EN_AXIS_DONE 持续置位时间超过此值
    /// 且位置差值连续满足窗口约束时，判定到位成功。
    /// 默认 20ms（约 2 个扫描周期 @10ms）。
    /// </summary>
    public int InPositionSettleMs { get => _inPositionSettleMs; set => SetProperty(ref _inPositionSettleMs, value); }

    #endregion

    // ============================================================
    // 核心轴参数字段
    // ============================================================

    private string _name = string.Empty;
    /// <summary>
    /// String equality compares content, so assigning an equal string that is a different instance
    /// raises no notification.
    /// </summary>
    public string Name { get => _name; set => SetProperty(ref _name, value); }

    /// <summary>
    /// 轴类型（驱动器类型）：0=无 1=SERVO 驱动 2=STEP 驱动 3=VARIABLE_FREQUENCY 4=ELECTRIC_CAM 5=CAM 6=USER_SYNC 7=VIRTUAL_AXIS
    /// DMC运动参数：AXIS_TYPE = 1 Servo 驱动 / 2 Step 驱动
    /// </summary>
    private int _type;

    /// <summary>
    /// Any int is accepted; the codes listed above are not enforced here.
    /// </summary>
    public int Type { get => _type; set => SetProperty(ref _type, value); }

    private bool _isEnabled;

    public bool IsEnabled { get => _isEnabled; set => SetProperty(ref _isEnabled, value); }

    /// <summary>脉冲当量(脉冲/mm)。例：1000表示1000脉冲=1mm；23位编码器机构可设 8,388,608</summary>
    private double _pulsePerMm = 1000.0;

    /// <summary>
    /// Position conversions presumably scale by this value; the setter accepts any double,
    /// including zero or negative values.
    /// </summary>
    public double PulsePerMm { get => _pulsePerMm; set => SetProperty(ref _pulsePerMm, value); }

    /// <summary>脉冲输入模式：DI/SV模式  详细引脚功能需要参考各个控制卡手册</summary>
    private int _pulseInputMode = 4;

    /// <summary>
    /// The input and output pulse modes both default to 4.
    /// </summary>
    public int PulseInputMode { get => _pulseInputMode; set => SetProperty(ref _pulseInputMode, value); }

    /// <summary>脉冲方向模式：脉冲方向模式  详细引脚功能需要参考各个控制卡手册</summary>
    private int _pulseOutputMode = 4;

    public int PulseOutputMode { get => _pulseOutputMode; set => SetProperty(ref _pulseOutputMode, value); }

    /// <summary>起始速度(mm/s)</summary>
    private double _startingVelocity = 5.0;

    public double StartingVelocity { get => _startingVelocity; set => SetProperty(ref _startingVelocity, value); }

    /// <summary>最大速度(mm/s)</summary>
    private double _maxVelocityMmPerSec = 100.0;

    /// <summary>
    /// Maximum velocity defaults to 100 mm/s, and starting velocity defaults to 5 mm/s.
    /// </summary>
    public double MaxVelocityMmPerSec { get => _maxVelocityMmPerSec; set => SetProperty(ref _maxVelocityMmPerSec, value); }

    /// <summary>加速度(mm/s²)</summary>
    private double _accelerationMmPerSec2 = 0.01;

    /// <summary>
    /// Acceleration and deceleration both default to 0.01 mm/s².
    /// </summary>
    public double AccelerationMmPerSec2 { get => _accelerationMmPerSec2; set => SetProperty(ref _accelerationMmPerSec2, value); }

    /// <summary>减速度(mm/s²)</summary>
    private double _decelerationMmPerSec2 = 0.01;

    public double DecelerationMmPerSec2 { get => _decelerationMmPerSec2; set => SetProperty(ref _decelerationMmPerSec2, value); }

    /// <summary>速度曲线类型：0=T型 1=S型 （控制卡3/4/5/6次 不提供S型曲线）</summary>
    private VelocityProfileType _profileType;

    /// <summary>
    /// Starts at the enum's zero value, because the field has no initializer.
    /// </summary>
    public VelocityProfileType ProfileType { get => _profileType; set => SetProperty(ref _profileType, value); }

    /// <summary>最大加加速度(mm/s³)</summary>
    private double _maxJerk = 10000.0;

    /// <summary>
    /// Jerk defaults to 10000 mm/s³, and the transition time defaults to 100 ms.
    /// </summary>
    public double MaxJerk { get => _maxJerk; set => SetProperty(ref _maxJerk, value); }

    /// <summary>速度模式下可以更改速度曲线时间ms</summary>
    private double _transitionTimeMs = 100;

    public double TransitionTimeMs { get => _transitionTimeMs; set => SetProperty(ref _transitionTimeMs, value); }

    #region 归原点参数

    /// <summary>归原点方向：0=负方向 1=正方向</summary>
    private int _homeDirection;

    /// <summary>
    /// Homing defaults to direction 0 and mode 0.
    /// </summary>
    public int HomeDirection { get => _homeDirection; set => SetProperty(ref _homeDirection, value); }

    /// <summary>归原点模式：0=限位开关 1=原点开关 2=原点+编码器Z相 3=原点+EL+编码器Z相</summary>
    private int _homeMode;

    public int HomeMode { get => _homeMode; set => SetProperty(ref _homeMode, value); }

    /// <summary>归原点搜索速度(mm/s)</summary>
    private double _homeVelocityMmPerSec = 10;

    public double HomeVelocityMmPerSec { get => _homeVelocityMmPerSec; set => SetProperty(ref _homeVelocityMmPerSec, value); }

    /// <summary>归原点加速度(mm/s²)</summary>
    private double _homeAccelerationMmPerSec2;

    /// <summary>
    /// Homing acceleration and offset have no initializer, so both start at 0.
    /// </summary>
    public double HomeAccelerationMmPerSec2 { get => _homeAccelerationMmPerSec2; set => SetProperty(ref _homeAccelerationMmPerSec2, value); }

    /// <summary>归原点偏移量(mm)</summary>
    private double _homeOffsetMm;

    public double HomeOffsetMm { get => _homeOffsetMm; set => SetProperty(ref _homeOffsetMm, value); }
    #endregion

    #region 停止功能参数

    /// <summary>
    /// Defaults to 0.
    /// </summary>
    private int _stopMode;

    /// <summary>停止方式：0=减速停止(Stop) 1=急停(EStop) 2=掉电停止</summary>
    public int StopMode { get => _stopMode; set => SetProperty(ref _stopMode, value); }

    #endregion
}
