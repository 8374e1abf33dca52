/*
 * Points to one version of one setup.
 */
namespace BRAVANIA.Motion.Models;

public readonly record struct SetupRef(Guid SetupId, int VersionNo)
{
    /// <summary>
    /// Empty when the id is Guid.Empty or the version number is zero or below.
    /// </summary>
    public bool IsEmpty => SetupId == Guid.Empty || VersionNo <= 0;

    public override string ToString() => $"{SetupId:D}#{VersionNo}";
}
