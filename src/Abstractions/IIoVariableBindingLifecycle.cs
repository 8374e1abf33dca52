/*
 * Lifecycle with Start and Stop for I/O variable bindings.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IIoVariableBindingLifecycle
{
    void Start();
    void Stop();
}
