/*
 * Read-only lookup contract for points and their modules. Callers resolve modules by Guid or
 * storage key and definitions by Guid or point key. They can also fetch a value revision, learn
 * which revision is current through bool-returning Try methods, or list a module's points.
 */
using System;
using System.Collections.Generic;

namespace BRAVANIA.Motion.Abstractions
{
    public interface IPointCatalog
    {
        IReadOnlyDictionary<string, Core.Models.ModuleInfo> Modules { get; }

        Core.Models.ModuleInfo GetModule(Guid moduleId);
        Core.Models.ModuleInfo GetModule(string storageModuleKey);
        Models.PointDef GetDef(Guid pointId);
        Models.PointValueRevision GetRevision(Guid revisionId);
        bool TryGetCurrentRevision(Guid pointId, out Guid revisionId);
        Models.PointDef FindDef(string pointKey);
        bool TryGetCurrentRevision(string pointKey, out Guid revisionId);
        PointData GetPoint(Guid pointId);
        IReadOnlyList<PointData> ListPoints(Guid moduleId);
    }
}
