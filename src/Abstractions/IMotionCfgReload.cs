/*
 * Reloads motion settings from configuration, entirely or only axis parameters.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IMotionCfgReload
{
    void ReloadFromCfg();
    void ReloadAxisParamsFromCfg();
}
