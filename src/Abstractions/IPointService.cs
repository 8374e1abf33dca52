/*
 * Extends the read-only point catalog with loading and write commands. Each command takes its own
 * command object and returns a PointCommandResult wrapping a payload, such as a Guid from Teach or
 * a Guid-to-Guid map from TeachBatch.
 */
using System;
using System.Collections.Generic;
using BRAVANIA.Motion.Models;

namespace BRAVANIA.Motion.Abstractions
{
    /// <summary>
    /// 目前只有AxisGroup的点位，没有各个轴的。
    /// </summary>
    public interface IPointService : IPointCatalog
    {
        /// <summary>
        /// Load and EnsureWriteAllowed return void, so they report no result object.
        /// </summary>
        void Load();
        void EnsureWriteAllowed();
        PointCommandResult<PointPublishReport> PublishCatalog(PublishPointCatalogCommand command);
        PointCommandResult<Guid> Teach(TeachPointCommand command);
        PointCommandResult<IReadOnlyDictionary<Guid, Guid>> TeachBatch(TeachPointsCommand command);
        PointCommandResult<bool> RemovePoint(RemovePointCommand command);
        PointCommandResult<bool> RenamePoint(RenamePointCommand command);
        PointCommandResult<bool> RemoveModule(RemovePointModuleCommand command);
        /// <summary>
        /// Commit returns a PointSaveResult, while remove and rename return bool.
        /// </summary>
        PointCommandResult<PointSaveResult> CommitConfiguration(CommitPointConfigurationCommand command);
    }
}
