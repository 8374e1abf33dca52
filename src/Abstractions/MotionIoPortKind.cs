/*
 * Enumerates four IO port kinds, from zero upward.
 */
namespace BRAVANIA.Motion.Abstractions
{
    /// <summary>
    /// IO端口类型枚举：数字输入DI/数字输出DO/模拟输入AD/模拟输出DA
    /// </summary>
    public enum MotionIoPortKind
    {
        Di,
        Do,
        Ad,
        Da
    }
}
