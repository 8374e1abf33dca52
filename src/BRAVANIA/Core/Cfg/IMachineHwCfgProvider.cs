namespace BRAVANIA.Core.Cfg;

using BRAVANIA.Core.Cfg.Options;

/// <summary>
/// 장비 유형별 기본 설정을 제공하는 전환기 계약입니다.
/// 각 장비 패키지가 이 계약을 구현하여
/// 장비 유형에 맞는 기본값을 제공합니다.
/// </summary>
public interface IMachineHwCfgProvider
{
    /// <summary>장비 유형 식별자입니다.</summary>
    string MachineTypeId { get; }

    /// <summary>장비 유형 표시 이름입니다.</summary>
    string MachineTypeName { get; }

    /// <summary>
    /// 장비 유형별 기본 MotionConfig를 생성합니다.
    /// </summary>
    public MotionConfig CreateDefaultMotionConfig() => null!;
}
