/*
 * Analog input handle; Read returns the current reading as a double.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IAnalogInput : IHardwareHandle
{
    double Read();
}
