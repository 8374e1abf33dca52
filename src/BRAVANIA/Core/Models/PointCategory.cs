namespace BRAVANIA.Core.Models;

/// <summary>
/// Category of a stored point.
/// </summary>
public enum PointCategory
{
    ModulePublic
}
