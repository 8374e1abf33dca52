namespace BRAVANIA.Motion.Requests;

/// <summary>
/// Describes the velocity profile for motion operations.
/// </summary>
/// <param name="MaxVelocity">Maximum velocity in mm/s.</param>
/// <param name="MinVelocity">Minimum (starting) velocity in mm/s.</param>
/// <param name="Acceleration">Acceleration in mm/s².</param>
/// <param name="Deceleration">Deceleration in mm/s².</param>
public sealed record VelocityProfile(
    double MaxVelocity,
    double? MinVelocity = null,
    double? Acceleration = null,
    double? Deceleration = null
)
{
    /// <summary>
    /// Creates a default velocity profile.
    /// </summary>
    public static VelocityProfile Default => new(
        MaxVelocity: 100.0,
        MinVelocity: 0.0,
        Acceleration: 50.0,
        Deceleration: 50.0
    );
}
