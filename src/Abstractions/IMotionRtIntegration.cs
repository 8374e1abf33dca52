/*
 * Runtime integration that registers, refreshes and removes prefixed variables and registers or
 * reloads drivers.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IMotionRtIntegration
{
    string VariablePrefix { get; }
    bool HasVariableEditor { get; }

    void RegisterVariables();
    void RefreshVariables();
    void RemoveVariables();

    void RegisterDrivers();
    void ReloadDrivers();
}
