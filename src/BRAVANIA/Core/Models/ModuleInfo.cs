namespace BRAVANIA.Core.Models;

/// <summary>
/// One module of the point catalog.
/// </summary>
public sealed class ModuleInfo
{
}
