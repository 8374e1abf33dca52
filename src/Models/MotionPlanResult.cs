namespace BRAVANIA.Motion.Models;

/// <summary>Planned S-curve profile with its sampled trajectory.</summary>
public sealed class MotionPlanResult
{
}
