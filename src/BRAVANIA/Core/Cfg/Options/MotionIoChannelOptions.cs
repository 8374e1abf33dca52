namespace BRAVANIA.Core.Cfg.Options;

/// <summary>
/// Options of one digital I/O channel of a card.
/// </summary>
public sealed class MotionIoChannelOptions
{
}
