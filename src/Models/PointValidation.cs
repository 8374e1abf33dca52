/*
 * Static checks on a point definition and on taught values, with no I/O. Each method stops at the
 * first failed rule and returns a rejection carrying one of the reason codes below plus a message
 * naming the point; otherwise it returns the shared Accepted result. ValidateDef checks the
 * definition alone. ValidateRevision checks values against it and, for customer edits, only that
 * the point has some customer-editable axis. ValidateCustomerEditPermission checks each requested
 * axis individually.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRAVANIA.Motion.Models;

/// <summary>
/// 示教坐标统一建模校验工具。
/// 所有方法纯函数、无注册态依赖、无 I/O，可在任意上下文复用。
/// 与 PointTeachingService（应用层）的区别：本类功能为"schema 静态校验"，
/// 不感知业务规则（如"是否在运行中"、"是否已发布"等状态机级约束）。
/// </summary>
public static class PointValidation
{
    /// <summary>轴引用重复。</summary>
    public const string ReasonDuplicateAxis = "POINT_DUPLICATE_AXIS";

    /// <summary>轴值维度与轴引用数量不一致。</summary>
    public const string ReasonValueDimensionMismatch = "POINT_VALUE_DIMENSION_MISMATCH";

    /// <summary>示教值越界（请求拒绝，不静默夹紧）。</summary>
    public const string ReasonValueOutOfRange = "POINT_VALUE_OUT_OF_RANGE";

    /// <summary>点位在 <c>CustomerEditableAxisPaths</c> 中无任何轴，但调用方请求客户编辑。</summary>
    public const string ReasonNotCustomerEditable = "POINT_NOT_CUSTOMER_EDITABLE";

    /// <summary>点位已发布不可变；修改请求应被拒绝。由调用方判定。</summary>
    public const string ReasonPublishedImmutable = "POINT_PUBLISHED_IMMUTABLE";

    /// <summary>点位集处于非 Running 状态（runtime 容器尚未发布）。</summary>
    public const string ReasonDraftNotRunnable = "POINT_SET_DRAFT_NOT_RUNNABLE";

    /// <summary><c>AllowedRanges</c> 数量与 <c>AxisPaths</c> 数量不一致。</summary>
    public const string ReasonRangeCountMismatch = "POINT_RANGE_COUNT_MISMATCH";

    /// <summary>
    /// 校验 <see cref="PointDef"/> schema 静态合法性：
    /// axis 引用不重复；<c>AllowedRanges</c> 数量与 <c>AxisPaths</c> 一致（若非空）。
    /// </summary>
    public static PointValidationResult ValidateDef(PointDef definition)
    {
        System.ArgumentNullException.ThrowIfNull(definition);

        // Fewer distinct entries than entries means a repeat, e.g. axes X, Y, X give 2 against 3
        // and are rejected.
        if (definition.AxisPaths.Distinct().Count() != definition.AxisPaths.Count)
        {
            return PointValidationResult.Reject(ReasonDuplicateAxis, $"点位 '{definition.DisplayName}' 的轴引用出现重复。");
        }

        // An empty range list means no limits and is accepted; otherwise there must be one range
        // per axis, so 2 ranges for 3 axes is rejected.
        if (definition.AllowedRanges.Count > 0 && definition.AllowedRanges.Count != definition.AxisPaths.Count)
        {
            return PointValidationResult.Reject(
                ReasonRangeCountMismatch,
                $"点位 '{definition.DisplayName}' 的 AllowedRanges 数量 {definition.AllowedRanges.Count} " +
                $"与 AxisPaths 数量 {definition.AxisPaths.Count} 不一致。");
        }

        return PointValidationResult.Accepted;
    }

    /// <summary>
    /// 校验示教修订是否符合点位定义：维度一致、每条轴在允许范围内（拒绝，不静默截断）；
    /// 客户编辑时点位须至少声明一个客户可编辑轴。
    /// 具体轴的客户编辑权限由 <see cref="ValidateCustomerEditPermission"/> 单独校验。
    /// </summary>
    public static PointValidationResult ValidateRevision(PointDef definition, PointValueRevision revision, bool isCustomerEdit = true)
    {
        System.ArgumentNullException.ThrowIfNull(definition);
        System.ArgumentNullException.ThrowIfNull(revision);

        // The count is compared with the definition's Dimension, not with the AxisPaths count.
        if (revision.Values.Count != definition.Dimension)
        {
            return PointValidationResult.Reject(
                ReasonValueDimensionMismatch,
                $"点位 '{definition.DisplayName}' 声明 {definition.Dimension} 个轴，" +
                $"修订值为 {revision.Values.Count} 维。");
        }

        // Ranges and values are paired by position, so range i limits value i. When the definition
        // has no ranges the loop is skipped and any values pass.
        for (var index = 0; index < definition.AllowedRanges.Count; index++)
        {
            AxisValueRange range = definition.AllowedRanges[index];
            double value = revision.Values[index];
            if (!range.Contains(value))
            {
                // The message uses G8 formatting, so values and bounds show at most eight
                // significant digits.
                return PointValidationResult.Reject(
                    ReasonValueOutOfRange,
                    $"点位 '{definition.DisplayName}' 第 {index} 轴 ({definition.AxisPaths[index]}) " +
                    $"值 {value:G8} 超出允许范围 [{range.MinValue:G8}, {range.MaxValue:G8}]。");
            }
        }

        // This check runs only after the dimension and range checks pass. Internal edits skip it,
        // and a point with no axes passes it even for a customer edit.
        if (isCustomerEdit && definition.CustomerEditableAxisPaths.Count == 0 && definition.AxisPaths.Count > 0)
        {
            return PointValidationResult.Reject(
                ReasonNotCustomerEditable,
                $"点位 '{definition.DisplayName}' 未声明任何客户可编辑轴，无权修改示教值。");
        }

        return PointValidationResult.Accepted;
    }

    /// <summary>
    /// 校验调用方是否有权编辑给定轴：<paramref name="axesToModify"/> 中的每个轴都必须位于
    /// <c>CustomerEditableAxisPaths</c> 中。否则拒绝。
    /// </summary>
    public static PointValidationResult ValidateCustomerEditPermission(PointDef definition, IReadOnlyList<string> axesToModify)
    {
        System.ArgumentNullException.ThrowIfNull(definition);
        System.ArgumentNullException.ThrowIfNull(axesToModify);

        // With no editable axes declared, an empty request is still accepted, while a request
        // naming any axis is rejected.
        if (definition.CustomerEditableAxisPaths.Count == 0)
        {
            if (axesToModify.Count > 0)
            {
                return PointValidationResult.Reject(
                    ReasonNotCustomerEditable,
                    $"点位 '{definition.DisplayName}' 未声明任何客户可编辑轴，无权修改。");
            }

            return PointValidationResult.Accepted;
        }

        // The set gives fast lookups. Repeated axes in the request are checked again but change
        // nothing. The first axis not in the set ends the check with a rejection.
        var editableSet = new HashSet<string>(definition.CustomerEditableAxisPaths);
        foreach (string axis in axesToModify)
        {
            if (!editableSet.Contains(axis))
            {
                return PointValidationResult.Reject(
                    ReasonNotCustomerEditable,
                    $"点位 '{definition.DisplayName}' 的轴 {axis} 不在客户可编辑范围内。");
            }
        }

        return PointValidationResult.Accepted;
    }
}
