using System.Collections.Generic;

namespace BRAVANIA.Motion.Models;

/// <summary>PointDef JSON gyokere.</summary>
public sealed class PointDefsFileDocument
{
    /// <summary>Fajl formatum verzioja.</summary>
    public int Version { get; set; } = 3;

    /// <summary>Modul -> point bucket.</summary>
    public Dictionary<string, PointDefsModuleBucket> Modules { get; set; }
        = new(System.StringComparer.OrdinalIgnoreCase);
}

/// <summary>Egy modul PointDef tarolasa.</summary>
public sealed class PointDefsModuleBucket
{
    /// <summary>Key -> StoredPointDef adatok.</summary>
    public Dictionary<string, StoredPointDef> Points { get; set; }
        = new(System.StringComparer.OrdinalIgnoreCase);
}

/// <summary>Egy PointDef belso JSON reszlete.</summary>
public sealed class StoredPointDef
{
    /// <summary>Point belso GUID azonositoja.</summary>
    public System.Guid PointId { get; set; }
    /// <summary>A hivatkozott koordinatarendszer azonositoja.</summary>
    public System.Guid CoordinateSystemId { get; set; }
    /// <summary>Sorrend.</summary>
    public int Order { get; set; }
    /// <summary>Modul.Nev.</summary>
    public string Key { get; set; } = string.Empty;
    /// <summary>Modul utvonala.</summary>
    public string ModulePath { get; set; } = string.Empty;
    /// <summary>PointDef verzio.</summary>
    public int DefVersion { get; set; } = 1;
    /// <summary>Felhasznaloi megjelenito nev.</summary>
    public string DisplayName { get; set; } = string.Empty;
    /// <summary>Opcionalis equipment/cell scope.</summary>
    public string EquipmentScope { get; set; } = string.Empty;
    /// <summary>Coordinate system verzio.</summary>
    public int CoordinateSystemVersion { get; set; } = 1;
    /// <summary>Tengelyek rendezett listaja.</summary>
    public List<string> AxisPaths { get; set; } = new();
    /// <summary>Motion, Process vagy Hybrid.</summary>
    public PointPurpose Purpose { get; set; } = PointPurpose.Process;
    /// <summary>Draft, Published vagy Deprecated.</summary>
    public PointDefStatus Status { get; set; } = PointDefStatus.Published;
    /// <summary>Opcionalis megjegyzes.</summary>
    public string Description { get; set; } = string.Empty;
    /// <summary>Point kategória.</summary>
    public BRAVANIA.Core.Models.PointCategory Category { get; set; }
        = BRAVANIA.Core.Models.PointCategory.ModulePublic;
}
