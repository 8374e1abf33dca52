namespace BRAVANIA.Motion.Models;

/// <summary>
/// 归原点命令
/// </summary>
public class HomeCommand
{
    /// <summary>轴索引</summary>
    public int AxisIndex { get; set; }

    /// <summary>
    /// 归原点方式：
    /// 0 = 限位开关（新码 HD_1=HD_2，shape=None，使用轴级硬件限位配置）
    /// 1 = 原点开关（新码 HD_3，原点信号 Shape=TypeB（ALM），OriginAct=High OR EL_NEG_DI(1)）
    /// 2 = Mark 传感器（新码 HD_4，Shape=TypeA）
    /// 3 = ORG+MARK 组合（新码 HD_5，Shape=None，HD_6 + B_MASK(HD_8)）
    /// </summary>
    public int Mode { get; set; } = 0;

    /// <summary>
    /// 归原点运动方向：0=负方向，1=正方向
    /// </summary>
    public int Direction { get; set; } = 0;

    /// <summary>
    /// 归原点速度(mm/s)
    /// </summary>
    public double VelocityMmPerSec { get; set; }

    /// <summary>归原点加速度(mm/s²)</summary>
    public double AccelerationMmPerSec2 { get; set; }

    /// <summary>归原点减速度(mm/s²)</summary>
    public double DecelerationMmPerSec2 { get; set; }

    /// <summary>归原点偏移量(mm)</summary>
    public double OffsetMm { get; set; } = 0.0;
}
