namespace BRAVANIA.Core.Cfg.Options;

/// <summary>
/// Options of one analog channel of a card.
/// </summary>
public sealed class MotionAnalogChannelOptions
{
}
