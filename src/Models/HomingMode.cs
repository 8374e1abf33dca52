namespace BRAVANIA.Motion.Models
{
    /// <summary>
    /// 轴定位模式枚举（对应homeMode参数，工业控制标准定义）
    /// </summary>
    public enum HomingMode
    {
        /// <summary>同时将指令位置和反馈位置清零，仅适用上位机无位置反馈场景</summary>
        CurrentPosition = 0x00,
        /// <summary>减速触发 -> 回找原点信号（正方向，单次ORG）</summary>
        OrgOnce = 0x01,
        /// <summary>减速传感器 -> 先找原点信号 -> 再找EZ脉冲（正方向）</summary>
        OrgOnceEz = 0x02,
        /// <summary>先找原点信号 -> 再找EZ脉冲（正方向）</summary>
        OrgEz = 0x03,
        /// <summary>直接找EZ脉冲（正方向，无ORG依赖）</summary>
        EzOnly = 0x04,
        /// <summary>原点锁住 -> 反方向找信号 -> 正方向锁原点（防抖）</summary>
        OrgLatch = 0x05,
        /// <summary>触发限位 -> 回退至限位信号消失（单次）</summary>
        LimitOnce = 0x06,
        /// <summary>减速传感器 -> 触发限位 -> 回退至限位信号消失 -> 回零完成</summary>
        LimitOnceEz = 0x07,
        /// <summary>触发限位 -> 回退至限位信号消失 -> 再次触发限位（完整限位回零）</summary>
        LimitTwice = 0x08
    }
}
