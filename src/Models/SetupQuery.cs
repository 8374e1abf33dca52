/*
 * Setup query criteria: equipment identifier, search text defaulting empty, and a nullable active
 * flag.
 */
namespace BRAVANIA.Motion.Models;

public sealed record SetupQuery(
    string EquipmentId,
    string SearchText = "",
    bool? IsActive = null);
