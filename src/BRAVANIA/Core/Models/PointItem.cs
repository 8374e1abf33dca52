namespace BRAVANIA.Core.Models;

/// <summary>
/// One point seeded into a module.
/// </summary>
public sealed class PointItem
{
}
