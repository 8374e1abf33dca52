/*
 * Stored motion point: identity, owning module, motion mode, velocity profile and per-axis
 * execution data.
 */
namespace BRAVANIA.Motion.Abstractions;

public class PointData
{
    public Guid Id { get; set; }
    public string Name { get; set; } = string.Empty;
    public string ModuleId { get; set; } = string.Empty;
    public string MotionMode { get; set; } = "Linkage";
    public double Velocity { get; set; } = 100.0;
    public double Acceleration { get; set; } = 50.0;
    public double Deceleration { get; set; } = 50.0;
    /// <summary>
    /// Initialised to an empty array, so a point with no axes set enumerates nothing instead of
    /// failing.
    /// </summary>
    public IReadOnlyList<PointAxisExecutionData> AxisExecutions { get; set; } = Array.Empty<PointAxisExecutionData>();
}
