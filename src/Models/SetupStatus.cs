/*
 * Three lifecycle states for a setup; Active is the default, with value zero.
 */
namespace BRAVANIA.Motion.Models;

public enum SetupStatus
{
    Active,
    Inactive,
    Deleted
}
