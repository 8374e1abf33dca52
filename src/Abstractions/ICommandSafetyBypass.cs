/*
 * Safety-bypass switch: Set supplies flag, operator and reason; Changed carries no data, so
 * handlers read the properties.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface ICommandSafetyBypass
{
    bool IsBypassed { get; }
    string OperatorName { get; }
    string Reason { get; }
    DateTime? Since { get; }

    void Set(bool bypassed, string operatorName, string reason);
    event Action Changed;
}
