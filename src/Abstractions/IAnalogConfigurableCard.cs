using BRAVANIA.Motion.Models;

namespace BRAVANIA.Motion.Abstractions;

/// <summary>
/// 模拟量通道配置能力（可选）。
/// 由需要设置 AD/DA 通道量程与滤波参数的卡实现。
/// </summary>
public interface IAnalogConfigurableCard
{
    /// <summary>
    /// 将 CFG 中的 AD/DA 通道配置下发给模拟量通道。
    /// </summary>
    /// <param name="adConfigs">AD 通道配置列表</param>
    /// <param name="daConfigs">DA 通道配置列表</param>
    void ApplyAnalogCfg(
        System.Collections.Generic.IReadOnlyList<AnalogChannelCfg> adConfigs,
        System.Collections.Generic.IReadOnlyList<AnalogChannelCfg> daConfigs);
}
