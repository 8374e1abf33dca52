/*
 * Enumerations for coordinate frames and calibration: frame kind, system status, handedness,
 * orientation convention, calibration revision status and calibration source.
 */
namespace BRAVANIA.Motion.Models;

public enum CoordinateFrameKind
{
    Machine = 0,
    Module = 1,
    Tool = 2,
    Workpiece = 3,
    Camera = 4
}

public enum CoordinateSystemStatus
{
    Draft = 0,
    Published = 1,
    Retired = 2
}

public enum CoordinateHandedness
{
    RightHanded = 0,
    LeftHanded = 1
}

public enum OrientationConvention
{
    /// <summary>
    /// None is zero, so an unset value defaults to no orientation convention.
    /// </summary>
    None = 0,
    PlanarAngle = 1,
    EulerIntrinsicZyx = 2,
    Quaternion = 3
}

public enum CalibrationRevisionStatus
{
    Draft = 0,
    Solved = 1,
    Validated = 2,
    Applied = 3,
    Invalidated = 4,
    Retired = 5
}

public enum CalibrationSource
{
    VendorDefault = 0,
    Measured = 1,
    VisionDerived = 2,
    Restored = 3
}
