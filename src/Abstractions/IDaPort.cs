/*
 * Analog output port: index, name and a settable double value.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IDaPort
{
    int Index { get; }
    string Name { get; }
    double Value { get; set; }
}
