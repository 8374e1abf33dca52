/*
 * Requests removing one point from a module, with the operator and an optional reason.
 */
namespace BRAVANIA.Motion.Models;

public sealed record RemovePointCommand(
    Guid ModuleId,
    Guid PointId,
    string Operator,
    string Reason = "");
