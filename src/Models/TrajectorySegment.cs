using System;
using System.Collections.Generic;

namespace BRAVANIA.Motion.Models;

/// <summary>
/// Két pont közötti mozgásszakasz: <c>Ptp</c>, <c>Line</c>, <c>Arc</c>
/// vagy <c>Spline</c>.
/// </summary>
/// <param name="SegmentId">Stabil belső azonosító.</param>
/// <param name="Kind">Mozgásalgoritmus.</param>
/// <param name="Waypoints">Egymás utáni pontok.</param>
/// <param name="VelocityRatio">Sebességhányad.</param>
/// <param name="BlendRadius">Simítási sugár.</param>
public sealed record TrajectorySegment(
    Guid SegmentId,
    TrajectorySegmentKind Kind,
    IReadOnlyList<IReadOnlyList<double>> Waypoints,
    double VelocityRatio = 1.0,
    double BlendRadius = 0.0)
{
    /// <summary>Hány pont szerepel.</summary>
    public int WaypointCount => Waypoints.Count;
}
