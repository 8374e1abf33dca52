/*
 * Counts the modules and points that a catalog publish created, filled or skipped.
 */
namespace BRAVANIA.Motion.Models;

public sealed record PointPublishReport(
    int CreatedModules,
    int CreatedPoints,
    int FilledPoints,
    int SkippedPoints);
