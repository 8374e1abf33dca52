/*
 * Represents an event recording which setup's point set was applied to which equipment and by
 * whom, with all three values fixed at construction.
 */
using BRAVANIA.Core.Events;
using BRAVANIA.Motion.Models;

namespace BRAVANIA.Motion.Events;

public sealed class PointSetAppliedEvent : BRAVANIAEventBase
{
    /// <summary>
    /// Arguments are stored as given, without null or empty checks.
    /// </summary>
    public PointSetAppliedEvent(SetupRef sourceSetup, string equipmentId, string appliedBy)
    {
        SourceSetup = sourceSetup;
        EquipmentId = equipmentId;
        AppliedBy = appliedBy;
    }

    public SetupRef SourceSetup { get; }
    public string EquipmentId { get; }
    public string AppliedBy { get; }
}
