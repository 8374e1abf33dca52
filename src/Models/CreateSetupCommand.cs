namespace BRAVANIA.Motion.Models;

/// <summary>
/// Creates a named setup for one piece of equipment; CreatedBy records who did it.
/// </summary>
public sealed record CreateSetupCommand(
    string EquipmentId,
    string Name,
    string CreatedBy);
