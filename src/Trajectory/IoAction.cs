namespace BRAVANIA.Motion.Trajectory;

/// <summary>
/// Motion-local IO action representation (configuration-driven output writes from routes).
/// </summary>
public class IoAction
{
    public string OutputPath { get; set; } = string.Empty;
    public bool Value { get; set; }
    /// <summary>
    /// Timing is free text; new actions default to "After".
    /// </summary>
    public string Timing { get; set; } = "After";
}
