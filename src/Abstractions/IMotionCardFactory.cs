namespace BRAVANIA.Motion.Abstractions;

/// <summary>
/// 运动控制卡工厂接口
/// 负责根据配置创建 IMotionCard 实例。
/// </summary>
public interface IMotionCardFactory
{
    /// <summary>卡型标识符</summary>
    string CardType { get; }

    /// <summary>品牌厂商名称</summary>
    string Brand { get; }

    /// <summary>界面展示名称</summary>
    string DisplayName { get; }

    /// <summary>
    /// 根据指定参数创建运动卡实例
    /// </summary>
    /// <param name="cardId">卡号（默认 0）</param>
    /// <param name="ipAddress">IP 地址（可选）</param>
    /// <returns>IMotionCard 实例</returns>
    IMotionCard CreateCard(int cardId = 0, string? ipAddress = null);
}
