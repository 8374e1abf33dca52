/*
 * Requests teaching several points at once, mapping each point id to its values.
 */
namespace BRAVANIA.Motion.Models;

public sealed record TeachPointsCommand(
    IReadOnlyDictionary<Guid, IReadOnlyList<double>> ValuesByPoint,
    string Reason,
    string TaughtBy);
