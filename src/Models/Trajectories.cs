using System;

namespace BRAVANIA.Motion.Models;

/// <summary>
/// Trajektoria logikai azonosítója: a <c>TrajectoryId</c> GUID és a verzió együtt.
/// </summary>
/// <param name="TrajectoryId">Stabil logikai azonosító, az összes verzión át változatlan.</param>
/// <param name="DefVersion">A hivatkozott verzió száma ≥ 1.</param>
public readonly record struct TrajectoryRef(
    Guid TrajectoryId,
    int DefVersion)
{
    /// <summary>Üres, ha nincs azonosító vagy a verzió nem pozitív.</summary>
    public bool IsEmpty => TrajectoryId == Guid.Empty || DefVersion <= 0;

    /// <summary>Formátum: <c>{TrajectoryId}@v{DefVersion}</c>.</summary>
    public override string ToString() => $"{TrajectoryId:D}@v{DefVersion}";
}
