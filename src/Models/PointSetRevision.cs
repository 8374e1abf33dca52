namespace BRAVANIA.Motion.Models;

/// <summary>한 Setup에 고정된 Point Revision·좌표계 스냅샷입니다.</summary>
public sealed record PointSetRevision
{
    /// <summary>Point set revision 식별자입니다.</summary>
    public required Guid PointSetRevisionId { get; init; }

    /// <summary>적용 대상 장비 식별자입니다.</summary>
    public required string EquipmentId { get; init; }

    /// <summary>Point 식별자별로 고정된 point revision 식별자입니다.</summary>
    public IReadOnlyDictionary<Guid, Guid> PointRevisionSnapshot { get; init; } = new Dictionary<Guid, Guid>();

    /// <summary>좌표계 식별자별로 고정된 좌표계 revision 참조입니다.</summary>
    public IReadOnlyDictionary<Guid, CoordinateSystemRef> CoordinateSystemSnapshot { get; init; } = new Dictionary<Guid, CoordinateSystemRef>();

    /// <summary>식별자별로 고정된 보정 revision 식별자입니다.</summary>
    public IReadOnlyDictionary<Guid, Guid> CalibrationRevisionSnapshot { get; init; } = new Dictionary<Guid, Guid>();

    /// <summary>적용 시각입니다.</summary>
    public required DateTimeOffset AppliedAt { get; init; }

    /// <summary>적용한 사용자입니다.</summary>
    public required string AppliedBy { get; init; }

    /// <summary>유효성 확인 결과입니다.</summary>
    public ValidationResult ValidationResult { get; init; } = ValidationResult.NotValidated;

    /// <summary>이전 set revision 식별자입니다.</summary>
    public Guid? PreviousSetRevisionId { get; init; }

    /// <summary>원본 Setup 버전 식별자입니다.</summary>
    public Guid? SourceSetupVersionId { get; init; }

    /// <summary>적용 사유입니다.</summary>
    public string Reason { get; init; } = string.Empty;
}
