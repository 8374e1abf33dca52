/*
 * String error codes for setup operations, kept as constants so callers compare against one shared
 * spelling. Each value is the member name in upper case, prefixed with SETUP.
 */
namespace BRAVANIA.Motion.Models;

public static class SetupErrorCodes
{
    public const string NotFound = "SETUP_NOT_FOUND";
    public const string Inactive = "SETUP_INACTIVE";
    public const string VersionNotFound = "SETUP_VERSION_NOT_FOUND";
    public const string CoverageIncomplete = "SETUP_COVERAGE_INCOMPLETE";
    public const string EmptyPointSet = "SETUP_EMPTY_POINT_SET";
    public const string DimensionMismatch = "SETUP_DIMENSION_MISMATCH";
    public const string AttributeInvalid = "SETUP_ATTRIBUTE_INVALID";
    public const string VariableUnavailable = "SETUP_VARIABLE_UNAVAILABLE";
}
