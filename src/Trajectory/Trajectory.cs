namespace BRAVANIA.Motion.Trajectory;

/// <summary>
/// A named multi-axis trajectory kept by ITrajectoryService.
/// </summary>
public class Trajectory
{
}
