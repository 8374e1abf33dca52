/*
 * Requests publishing a list of module seeds, naming the operator and an optional reason.
 */
namespace BRAVANIA.Motion.Models;

public sealed record PublishPointCatalogCommand(
    IReadOnlyList<PointModuleSeed> Modules,
    string Operator,
    string Reason = "");
