namespace BRAVANIA.Core.Cfg.Options;

/// <summary>
/// Motion configuration of a machine, the source of its card definitions.
/// </summary>
public sealed class MotionConfig
{
}
