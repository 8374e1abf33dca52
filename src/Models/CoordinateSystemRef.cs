using System;

namespace BRAVANIA.Motion.Models;

/// <summary>
/// 좌표계를 참조하기 위한 가벼운 식별자.
/// </summary>
public readonly record struct CoordinateSystemRef(
    Guid CoordinateSystemId,
    int Version)
{
    /// <summary>
    /// Empty when the id is Guid.Empty or the version is not positive, e.g. version 0.
    /// </summary>
    public bool IsEmpty => CoordinateSystemId == Guid.Empty || Version <= 0;

    public override string ToString()
        => $"{CoordinateSystemId:D}@v{Version}";
}

/// <summary>
/// 좌표계의 축 정의.
/// </summary>
public sealed record CoordinateAxisSpec(
    string DimensionName,
    string Unit,
    double MinValue,
    double MaxValue)
{
    /// <summary>
    /// Inclusive at both ends. A NaN value is never contained.
    /// </summary>
    public bool Contains(double value)
        => value >= MinValue && value <= MaxValue;
}
