/*
 * Requests teaching one point a list of values, recording the reason and who taught it.
 */
namespace BRAVANIA.Motion.Models;

public sealed record TeachPointCommand(
    Guid PointId,
    IReadOnlyList<double> Values,
    string Reason,
    string TaughtBy);
