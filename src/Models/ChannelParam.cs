using BRAVANIA.Core.Enums;

namespace BRAVANIA.Motion.Models;

/// <summary>
/// 开入/开出、模拟量通道配置参数（V12参考V11原型）
/// </summary>
public class ChannelParam
{
    /// <summary>通道索引</summary>
    public int Index { get; set; }

    /// <summary>通道名称</summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>备注</summary>
    public string Description { get; set; } = string.Empty;

    /// <summary>信号极性（NormallyClosed / NormallyOpen）</summary>
    public SignalPolarity Polarity { get; set; } = SignalPolarity.NormallyOpen;
}

/// <summary>
/// 模拟量通道配置（V12参考V11原型）
/// </summary>
public class AnalogChannelCfg
{
    /// <summary>通道索引</summary>
    public int Channel { get; set; }

    /// <summary>量程（V）</summary>
    public double RangeMax { get; set; } = 10;

    /// <summary>0值 对应的模拟量电压值为RangeMin</summary>
    public double RangeMin { get; set; }

    /// <summary>分辨率(bit)，0 不转换</summary>
    public int ResolutionBits { get; set; }

    /// <summary>单位（V / mV / A / mA / Bar / ℃）</summary>
    public string Unit { get; set; } = "V";

    /// <summary>
    /// 是否有效（需要进行线性插值值转换）
    /// </summary>
    public bool NeedsConversion => ResolutionBits > 0 && RangeMax > RangeMin;
}
