/*
 * Digital input port exposing index, name and a read-only bool level.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IDiPort
{
    int Index { get; }
    string Name { get; }
    bool Value { get; }
}
