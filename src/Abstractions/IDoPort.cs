/*
 * Digital output port: index, name and a settable bool value.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IDoPort
{
    int Index { get; }
    string Name { get; }
    bool Value { get; set; }
}
