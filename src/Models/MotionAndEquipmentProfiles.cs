/*
 * Policy records saying whether calibration is required, which methods are allowed and which
 * acceptance limits apply, each with a static instance that imposes nothing.
 */
using System;
using System.Collections.Generic;

namespace BRAVANIA.Motion.Models;

public sealed record CalibrationPolicy(
    bool CalibrationRequired,
    IReadOnlyList<string> AllowedMethods,
    CalibrationAcceptanceCriteria AcceptanceCriteria)
{
    public static CalibrationPolicy NotRequired { get; } = new(
        CalibrationRequired: false,
        AllowedMethods: Array.Empty<string>(),
        AcceptanceCriteria: CalibrationAcceptanceCriteria.None);
}

public sealed record CalibrationAcceptanceCriteria(
    double MaxRmsResidual,
    double MaxSingleResidual,
    int MinValidSampleCount)
{
    /// <summary>
    /// With both residual limits at positive infinity, any finite residual is within bounds. A zero
    /// minimum count also accepts an empty sample set.
    /// </summary>
    public static CalibrationAcceptanceCriteria None { get; } = new(
        MaxRmsResidual: double.PositiveInfinity,
        MaxSingleResidual: double.PositiveInfinity,
        MinValidSampleCount: 0);
}
