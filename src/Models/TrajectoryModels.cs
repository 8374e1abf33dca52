/*
 * Enumerations for trajectory definitions and revisions cover lifecycle status, space kind,
 * segment kind, velocity profile, revision source and validation outcome. ITrajectoryService
 * follows as the contract for loading, saving and editing trajectories. Lookups and removals
 * accept either a string name or a Guid, and Save is a call separate from the add, remove and
 * update calls.
 */
namespace BRAVANIA.Motion.Models
{
    public enum TrajectoryDefStatus
    {
        Draft = 0,
        Published = 1,
        Retired = 2
    }

    public enum TrajectoryRevisionStatus
    {
        Draft = 0,
        Validated = 1,
        Applied = 2,
        Retired = 3
    }

    public enum TrajectorySpaceKind
    {
        AxisSpace = 0,
        CartesianSpace = 1
    }

    public enum TrajectorySegmentKind
    {
        Ptp = 0,
        Line = 1,
        Arc = 2,
        Spline = 3
    }

    public enum VelocityProfileType
    {
        Trapezoid = 0,
        SCurve = 1,
        Sinusoidal = 2
    }

    public enum TrajectoryRevisionSource
    {
        VendorDefault = 0,
        Taught = 1,
        Imported = 2,
        Calculated = 3,
        Restored = 4
    }

    public enum ValidationOutcome
    {
        /// <summary>
        /// NotValidated is zero, so a default value means no validation has run.
        /// </summary>
        NotValidated = 0,
        Passed = 1,
        Failed = 2
    }
}

namespace BRAVANIA.Motion.Trajectory
{
    /// <summary>
    /// 多轴规划高层契约。
    /// </summary>
    public interface ITrajectoryService
    {
        void Load();
        void Save();

        /// <summary>
        /// Returns a map keyed by name, while ListTrajectories returns a plain list.
        /// </summary>
        System.Collections.Generic.IReadOnlyDictionary<string, Trajectory> GetTrajectories();
        System.Collections.Generic.IReadOnlyList<Trajectory> ListTrajectories();
        Trajectory GetTrajectory(string name);
        Trajectory GetTrajectory(System.Guid trajId);
        void AddTrajectory(Trajectory trajectory);
        /// <summary>
        /// Remove returns bool, whereas Add and Update return void.
        /// </summary>
        bool RemoveTrajectory(string name);
        bool RemoveTrajectory(System.Guid trajId);
        void UpdateTrajectory(Trajectory trajectory);
    }
}
