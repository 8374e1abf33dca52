/*
 * Immutable request naming the equipment for a point set rollback, and its applier.
 */
namespace BRAVANIA.Motion.Models;

public sealed record RollbackPointSetCommand(
    string EquipmentId,
    string AppliedBy);
