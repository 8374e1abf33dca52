/*
 * Immutable request pairing a setup reference with equipment, source and applier.
 */
namespace BRAVANIA.Motion.Models;

public sealed record ApplyPointSetCommand(
    SetupRef SetupRef,
    string EquipmentId,
    string Source,
    string AppliedBy);
