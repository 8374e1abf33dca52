using System;

namespace BRAVANIA.Motion.Models;

/// <summary>Betoltes parancs.</summary>
public sealed record LoadSetupVersionCommand(
    Guid SetupId,
    int VersionNo,
    string AppliedBy);
