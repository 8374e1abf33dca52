/*
 * Two states for a setup version; Released is the default, with value zero.
 */
namespace BRAVANIA.Motion.Models;

public enum SetupVersionStatus
{
    Released,
    Deprecated
}
