/*
 * Registry of axis and digital and analog I/O handles, listed per kind and looked up by string
 * key.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IHardwareHandleTable
{
    IReadOnlyList<IMotionAxis> Axes { get; }
    IReadOnlyList<IDigitalInput> DigitalInputs { get; }
    IReadOnlyList<IDigitalOutput> DigitalOutputs { get; }
    IReadOnlyList<IAnalogInput> AnalogInputs { get; }
    IReadOnlyList<IAnalogOutput> AnalogOutputs { get; }

    /// <summary>
    /// Each lookup takes a handle's Key string; what an unknown key yields is left to the
    /// implementation.
    /// </summary>
    IMotionAxis GetAxis(string key);
    IDigitalInput GetDigitalInput(string key);
    IDigitalOutput GetDigitalOutput(string key);
    IAnalogInput GetAnalogInput(string key);
    IAnalogOutput GetAnalogOutput(string key);
}
