using System;

namespace BRAVANIA.Motion.Enums
{
    /// <summary>
    /// IO状态枚举（含Unknown）
    /// </summary>
    public enum IoStatus
    {
        Off = 0,
        On = 1,
        /// <summary>
        /// Unknown is -1, so default(IoStatus) is Off, not Unknown.
        /// </summary>
        Unknown = -1
    }

    /// <summary>
    /// 运动控制模式（位置/扭矩）
    /// </summary>
    public enum MotionCtrlMode
    {
        /// <summary>
        /// 位置控制模式
        /// </summary>
        Position = 0,

        /// <summary>
        /// 扭矩控制模式
        /// </summary>
        Torque = 1
    }

    /// <summary>
    /// 多轴运动模式
    /// </summary>
    public enum MultiAxisMoveMode
    {
        /// <summary>
        /// 绝对坐标
        /// </summary>
        Absolute = 0,

        /// <summary>
        /// 相对坐标
        /// </summary>
        Relative = 1
    }

    /// <summary>
    /// 轴状态枚举（可组合，支持多状态）
    /// </summary>
    [Flags]
    public enum MotionStatus
    {
        /// <summary>
        /// Each state is one bit and states combine. For example, Enabled|InPosition|Homed = 1+4+8
        /// = 13. Test them with bitwise checks, not equality.
        /// </summary>
        None = 0,
        Enabled = 1 << 0,      // 轴已使能
        Moving = 1 << 1,       // 正在运动
        InPosition = 1 << 2,   // 到位
        Homed = 1 << 3,        // 已回零/原点复归
        PositiveLimit = 1 << 4,    // 触发正限位
        NegativeLimit = 1 << 5,    // 触发负限位
        HomeSignal = 1 << 6,       // 触发原点信号
        Alarm = 1 << 7,            // 报警状态
        EmergencyStop = 1 << 8     // 触发急停
    }
}
