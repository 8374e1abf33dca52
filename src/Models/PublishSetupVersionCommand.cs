using System;
using System.Collections.Generic;

namespace BRAVANIA.Motion.Models;

/// <summary>Publikálás parancs.</summary>
public sealed record PublishSetupVersionCommand(
    Guid SetupId,
    IReadOnlyDictionary<string, string> Attributes,
    string ChangeNote,
    string PublishedBy);
