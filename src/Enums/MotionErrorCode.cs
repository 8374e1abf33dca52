/*
 * Error codes for motion operations, grouped by numeric range: device errors in the 10s, axis 20s,
 * limits 30s, communication 40s and parameters 50s.
 */
namespace BRAVANIA.Motion.Enums
{
    public enum MotionErrorCode
    {
        /// <summary>
        /// Only Success is zero, so any nonzero code means failure.
        /// </summary>
        Success = 0,

        // 通用设备错误
        NotConnected = 10,
        NotInitialized = 11,
        InitializationFailed = 12,

        // 轴状态错误
        AxisNotEnabled = 20,
        AxisBusy = 21,
        AxisAlarm = 22,
        AxisNotHomed = 23, // 未找原点

        // 运动参数与限位错误
        OutOfLimit = 30,
        HardwareLimitTriggered = 31, // 触发硬件限位
        EmergencyStop = 32,         // 急停
        SafetyDoorOpen = 33,        // 安全门打开

        // 通信与超时错误
        Timeout = 40,
        CommunicationFailed = 41,

        // 参数校验错误
        InvalidParameter = 50,
        InvalidAddress = 51,        // 无效的IO地址
        NotSupported = 52,          // 不支持的操作或功能
        /// <summary>
        /// HardwareError sits at 90, outside the 50s parameter group.
        /// </summary>
        HardwareError = 90,         // 底层厂商库返回的硬件错误

        // 兜底异常
        Unknown = 99
    }
}
