/*
 * Enumerations for a point definition's status, purpose and value source, plus string error code
 * constants for point operations.
 */
namespace BRAVANIA.Motion.Models;

public enum PointDefStatus
{
    Draft = 0,
    Published = 1,
    Retired = 2
}

public enum PointPurpose
{
    /// <summary>
    /// System is zero, so an uninitialized purpose reads as System.
    /// </summary>
    System = 0,
    Standby = 1,
    Load = 2,
    Unload = 3,
    Process = 4,
    Transfer = 5,
    Maintenance = 6,
    Calibration = 7
}

public enum PointValueSource
{
    /// <summary>
    /// VendorDefault is zero, so an unset source reads as VendorDefault.
    /// </summary>
    VendorDefault = 0,
    Taught = 1,
    Imported = 2,
    Calculated = 3,
    Restored = 4
}

/// <summary>
/// Error codes as string constants, each an upper-case identifier prefixed with POINT_.
/// </summary>
public static class PointErrorCodes
{
    public const string WriteForbiddenWhileRunning = "POINT_WRITE_FORBIDDEN_WHILE_RUNNING";
    public const string DefNotFound = "POINT_DEF_NOT_FOUND";
    public const string ModuleNotFound = "POINT_MODULE_NOT_FOUND";
    public const string Referenced = "POINT_REFERENCED";
    public const string NameConflict = "POINT_NAME_CONFLICT";
    public const string Invalid = "POINT_INVALID";
    public const string EmptyTeachSet = "POINT_EMPTY_TEACH_SET";
    public const string StorageFailure = "POINT_STORAGE_FAILURE";
}
