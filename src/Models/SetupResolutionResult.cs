namespace BRAVANIA.Motion.Models;

/// <summary>Setup 해석 결과입니다.</summary>
/// <param name="IsResolved">해석 성공 여부입니다.</param>
/// <param name="ErrorCode">해석 실패 오류 코드입니다.</param>
/// <param name="Message">해석 실패 메시지입니다.</param>
/// <param name="Setup">해석된 Setup입니다.</param>
/// <param name="Version">해석된 Setup 버전입니다.</param>
public sealed record SetupResolutionResult(
    bool IsResolved,
    string? ErrorCode,
    string? Message,
    Setup? Setup,
    SetupVersion? Version);
