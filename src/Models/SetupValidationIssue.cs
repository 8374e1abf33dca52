/*
 * Validation finding with code and message; point, revision and attribute key default to null.
 */
namespace BRAVANIA.Motion.Models;

public sealed record SetupValidationIssue(
    string ErrorCode,
    string Message,
    Guid? PointId = null,
    Guid? RevisionId = null,
    string? AttributeKey = null);
