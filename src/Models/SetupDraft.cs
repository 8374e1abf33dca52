namespace BRAVANIA.Motion.Models;

/// <summary>
/// 편집 중인 Setup 초안입니다.
/// </summary>
public sealed record SetupDraft
{
    /// <summary>초안 식별자입니다.</summary>
    public required Guid DraftId { get; init; }

    /// <summary>Setup 식별자입니다.</summary>
    public required Guid SetupId { get; init; }

    /// <summary>기준 버전 식별자입니다.</summary>
    public Guid? BaseVersionId { get; init; }

    /// <summary>Point 식별자별 point revision 식별자입니다.</summary>
    public IReadOnlyDictionary<Guid, Guid> PointRevisions { get; init; } = new Dictionary<Guid, Guid>();

    /// <summary>Setup 속성입니다.</summary>
    public IReadOnlyDictionary<string, string> Attributes { get; init; } = new Dictionary<string, string>(StringComparer.Ordinal);

    /// <summary>동시성 확인용 버전입니다.</summary>
    public long ConcurrencyVersion { get; init; }

    /// <summary>수정한 사용자입니다.</summary>
    public required string ModifiedBy { get; init; }

    /// <summary>수정 시각입니다.</summary>
    public required DateTimeOffset ModifiedAt { get; init; }
}
