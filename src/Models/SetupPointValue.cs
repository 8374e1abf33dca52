namespace BRAVANIA.Motion.Models;

public sealed record SetupPointValue
{
    /// <summary>
    /// Linkage 모드: 축 수만큼의 위치 값(mm). Preview 에서는 이 필드를 우선한다.
    /// </summary>
    public required IReadOnlyList<double> Values { get; init; }
    /// <summary>
    /// Defaults to empty, so a point can hold positions without per-axis motion settings.
    /// </summary>
    public IReadOnlyList<AxisMotionParams> AxisParams { get; init; } = Array.Empty<AxisMotionParams>();
    /// <summary>"Linkage" (기본, MoveLinear) | "Independent" (병렬 MoveAbsolute)</summary>
    public string MotionMode { get; init; } = "Linkage";
}
