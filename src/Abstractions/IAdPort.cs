/*
 * Read-only analog input port exposing index, name and double value.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IAdPort
{
    int Index { get; }
    string Name { get; }
    double Value { get; }
}
