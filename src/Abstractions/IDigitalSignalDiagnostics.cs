/*
 * Diagnostic capability returning a digital signal's current level as a bool.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IDigitalSignalDiagnostics
{
    bool ReadLevel();
}
