using System;
using System.Collections.Generic;

namespace BRAVANIA.Motion.Models;

/// <summary>
/// Trajektória definíciós rekord: tér, tengelyek, koordinátarendszer,
/// engedélyezett segment-fajták és életciklus-állapot, DefVersion-onként.
/// </summary>
public sealed record TrajectoryDef
{
    /// <summary>Stabil logikai azonosító, az összes verzión át változatlan.</summary>
    public required Guid TrajectoryId { get; init; }

    /// Verzió száma (≥ 1); új DefVersion-verzió = új record.
    public required int DefVersion { get; init; }

    /// Megjelenítendő név.
    public required string DisplayName { get; init; }

    /// Opcionális: eszköz/cell scope.
    public required string EquipmentScope { get; init; }

    /// Tér kind — CartesianSpace vagy AxisSpace.
    public TrajectorySpaceKind SpaceKind { get; init; }

    /// Dimenziók rendezett sorrendje.
    public IReadOnlyList<string> AxisPaths { get; init; } = Array.Empty<string>();

    /// Opcionális koordinátarendszer-hivatkozás.
    public CoordinateSystemRef? CoordinateSystemRef { get; init; }

    /// Engedélyezett Segment kind-ek.
    public IReadOnlyList<TrajectorySegmentKind> AllowedSegmentKinds { get; init; } = Array.Empty<TrajectorySegmentKind>();

    /// Életciklus állapot.
    public TrajectoryDefStatus Status { get; init; }

    // ---- Derived ----

    /// Logikus hivatkozó (Id + verzió).
    public TrajectoryRef Ref => new(TrajectoryId, DefVersion);

    /// Dimenzió: az <c>AxisPaths</c> hossza.
    public int Dimension => AxisPaths.Count;
}
