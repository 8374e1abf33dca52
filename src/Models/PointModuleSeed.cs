/*
 * Describes one module to publish by id, description and points, with a path that defaults to
 * empty.
 */
using BRAVANIA.Core.Models;

namespace BRAVANIA.Motion.Models;

public sealed record PointModuleSeed(
    Guid ModuleId,
    string Description,
    IReadOnlyList<PointItem> Points,
    string ModulePath = "")
{
    public static PointModuleSeed EmptyModule(Guid moduleId, string description) =>
        new(moduleId, description, []);
}
