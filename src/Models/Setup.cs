/*
 * A named setup tied to one equipment identifier; it starts active with an empty description.
 */
namespace BRAVANIA.Motion.Models;

public sealed record Setup
{
    public required Guid SetupId { get; init; }
    public required string EquipmentId { get; init; }
    public required string Name { get; init; }
    public string Description { get; init; } = string.Empty;
    public bool IsActive { get; init; } = true;
}
