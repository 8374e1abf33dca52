using BRAVANIA.Core.Models;

namespace BRAVANIA.Motion.Models;

/// <summary>
/// 重命名点位的命令。
/// </summary>
public sealed record RenamePointCommand(
    Guid ModuleId,
    Guid PointId,
    string NewName,
    string Operator,
    string Reason = "");

/// <summary>
/// 删除点位模组的命令。
/// </summary>
public sealed record RemovePointModuleCommand(
    Guid ModuleId,
    string Operator,
    string Reason = "");

/// <summary>
/// 批量提交点位配置的命令。
/// </summary>
public sealed record CommitPointConfigurationCommand(
    IReadOnlyDictionary<string, ModuleInfo> DraftModules,
    string Operator,
    string Reason = "");
