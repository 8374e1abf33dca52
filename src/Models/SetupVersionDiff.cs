namespace BRAVANIA.Motion.Models;

/// <summary>Setup 버전 간 변경 요약입니다.</summary>
/// <param name="FromVersionId">이전 버전 식별자입니다.</param>
/// <param name="ToVersionId">현재 버전 식별자입니다.</param>
/// <param name="ChangedPointIds">변경된 Point 식별자 목록입니다.</param>
/// <param name="ChangedAttributeKeys">변경된 속성 키 목록입니다.</param>
public sealed record SetupVersionDiff(
    Guid FromVersionId,
    Guid ToVersionId,
    IReadOnlyList<Guid> ChangedPointIds,
    IReadOnlyList<string> ChangedAttributeKeys);
