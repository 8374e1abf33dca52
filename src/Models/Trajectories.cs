using System;
using BRAVANIA.Foundation.Contracts;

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

/// <summary>
/// PointPurpose: Motion, Process vagy Hybrid — a Point rendeltetése.
/// </summary>
public enum PointPurpose
{
    /// <summary>Csak mozgáshoz.</summary>
    Motion = 0,

    /// <summary>Csak technológiai tevékenységhez.</summary>
    Process = 1,

    /// <summary>Vegyes: mozgás + technológiai akció egyszerre.</summary>
    Hybrid = 2,
}

/// <summary>PointDef állapot.</summary>
public enum PointDefStatus
{
    /// <summary>Fejlesztés alatt.</summary>
    Draft = 0,

    /// <summary>Publikált.</summary>
    Published = 1,

    /// <summary>Elavult.</summary>
    Deprecated = 2,
}

/// <summary>
/// TrajectorySpaceKind: a trajektóriapont koordinátáinak tere.
/// </summary>
public enum TrajectorySpaceKind
{
    /// <summary>Cartesian koordinátarendszer.</summary>
    Cartesian = 0,

    /// <summary>Tengely-alapú tér.</summary>
    ProtectedAxis = 1,
}

/// <summary>
/// TrajectorySegmentKind: a trajektória két pont közötti mozgásalgoritmusa.
/// </summary>
public enum TrajectorySegmentKind
{
    /// <summary>Lineáris mozgás.</summary>
    AutoValidatedLinear = 0,

    /// <summary>Tengelymozgás.</summary>
    AutoValidatedJoint = 1,

    /// <summary>Blending mozgás.</summary>
    AutoValidatedBlend = 2,
}

/// <summary>
/// TrajectoryDefStatus: a trajektória életciklusa.
/// </summary>
public enum TrajectoryDefStatus
{
    /// <summary>Fejlesztés alatt.</summary>
    Draft = 0,

    /// <summary>Elutasított verzió.</summary>
    Rejected = 1,

    /// <summary>Publikált verzió.</summary>
    Published = 2,

    /// <summary>Végleges verzió.</summary>
    Final = 3,

    /// <summary>Visszavont verzió.</summary>
    Retired = 4,
}
