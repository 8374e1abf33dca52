namespace BRAVANIA.Core.Events;

/// <summary>
/// Base class of the events published on the event bus.
/// </summary>
public abstract class BRAVANIAEventBase
{
}
