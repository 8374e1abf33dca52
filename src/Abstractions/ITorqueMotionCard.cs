namespace BRAVANIA.Motion.Abstractions
{
    /// <summary>
    /// 这不是一个标准的电机扭矩接口。是特指具有位置控制和扭矩控制切换功能的伺服电机的接口。
    /// 这三个方法是支持位置控制和扭矩控制模式切换的相关命令。
    /// </summary>
    public interface ITorqueMotionCard
    {
        /// <summary>
        /// 这是从位置控制模式切换为扭矩输出模式的命令。
        /// </summary>
        int StartTorqueControl(int axisNo, int torqueRaw);
        /// <summary>
        /// 这个命令只会改变扭矩模式下扭矩值。
        /// </summary>
        int ChangeTorque(int axisNo, int torqueRaw);
        /// <summary>
        /// 获取当前扭矩。
        /// </summary>
        int GetTorque(int axisNo, out int torqueRaw);
    }
}
