/*
 * Declares the asynchronous contract for working with setups. Read methods list setups, fetch one,
 * fetch its versions and find the setup applied to a piece of equipment. Command methods create,
 * rename, change status, delete, publish a version and load a version. Every command returns a
 * SetupCommandResult wrapper rather than a bare value.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BRAVANIA.Motion.Models;

namespace BRAVANIA.Motion.Abstractions;

public interface ISetupService
{
    Task<IReadOnlyList<Setup>> ListSetupsAsync(SetupQuery query, CancellationToken cancellationToken = default);
    Task<Setup> GetSetupAsync(Guid setupId, CancellationToken cancellationToken = default);
    Task<IReadOnlyList<SetupVersion>> GetSetupVersionsAsync(Guid setupId, CancellationToken cancellationToken = default);
    /// <summary>
    /// The nullable SetupRef means an equipment id with no applied setup can yield null rather than
    /// a reference.
    /// </summary>
    Task<SetupRef?> GetAppliedSetupAsync(string equipmentId, CancellationToken cancellationToken = default);
    /// <summary>
    /// Checks one setup reference against the given required point ids and reports the outcome.
    /// </summary>
    Task<SetupValidationReport> ValidateCoverageAsync(SetupRef setupRef, IReadOnlyCollection<Guid> requiredPointIds, CancellationToken cancellationToken = default);
    Task<SetupCommandResult<Setup>> CreateSetupAsync(CreateSetupCommand command, CancellationToken cancellationToken = default);
    Task<SetupCommandResult<Setup>> RenameSetupAsync(RenameSetupCommand command, CancellationToken cancellationToken = default);
    Task<SetupCommandResult<Setup>> SetSetupStatusAsync(SetSetupStatusCommand command, CancellationToken cancellationToken = default);
    Task<SetupCommandResult> DeleteSetupAsync(DeleteSetupCommand command, CancellationToken cancellationToken = default);
    Task<SetupCommandResult<SetupVersion>> PublishSetupVersionAsync(PublishSetupVersionCommand command, CancellationToken cancellationToken = default);
    /// <summary>
    /// Returns the non-generic result, so a load carries no value back.
    /// </summary>
    Task<SetupCommandResult> LoadSetupVersionAsync(LoadSetupVersionCommand command, CancellationToken cancellationToken = default);
}
