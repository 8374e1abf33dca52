namespace BRAVANIA.Core.Enums;

/// <summary>
/// Polarity of a digital signal.
/// </summary>
public enum SignalPolarity
{
    NormallyClosed,
    NormallyOpen
}
