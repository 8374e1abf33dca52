/*
 * Value types that reference a versioned point, check an axis value against an inclusive range,
 * and state a point's accuracy window.
 */
namespace BRAVANIA.Motion.Models;

/// <summary>
/// 结构化点位引用。
/// 携带版本号，确保引用正确的点位定义。
/// </summary>
public readonly record struct PointRef(Guid PointId, int DefVersion)
{
    /// <summary>
    /// Empty if either the ID is Guid.Empty or the version is zero or negative; a real ID at
    /// version 0 still counts as empty.
    /// </summary>
    public bool IsEmpty => PointId == Guid.Empty || DefVersion <= 0;
    public override string ToString() => $"{PointId:D}@v{DefVersion}";
}

/// <summary>
/// 点位轴值范围。
/// </summary>
public sealed record AxisValueRange(
    string AxisPath,
    double MinValue,
    double MaxValue)
{
    /// <summary>
    /// Both bounds are inclusive. If MinValue exceeds MaxValue, or the value is NaN, this returns
    /// false.
    /// </summary>
    public bool Contains(double value) => value >= MinValue && value <= MaxValue;
}

/// <summary>
/// 点位精度要求。
/// </summary>
public sealed record PointAccuracyRequirement(
    double PositionWindowMm,
    double SettleTimeMs = 0);
