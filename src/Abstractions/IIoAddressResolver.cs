using BRAVANIA.Motion.Models;

namespace BRAVANIA.Motion.Abstractions;

/// <summary>
/// Resolver responsible for translating the logical IO resource keys declared in
/// cassettes into global IO indices within each card. Concrete implementations
/// may merge platform bridge addresses, ioMappings binding manifests, and runtime
/// overrides before exposing the resolved value.
/// </summary>
public interface IIoAddressResolver
{
    /// <summary>
    /// Resolves a logical IO resource key using the current configuration snapshot.
    /// Returns true when a binding was found and sets <paramref name="globalIndex"/>
    /// to the card-relative global index.
    /// </summary>
    bool TryResolveGlobalIndex(MotionIoPortKind portKind, string resourceKey, out int globalIndex);

    /// <summary>
    /// Registers a port-path binding that bypasses cassette label indirection.
    /// The <paramref name="portPath"/> uses the canonical format {physicalPortId}.{signalType}:{index}
    /// (e.g. "CANIO01.DI:0" or "CANIO01.DO:33"), which matches the flat ioAddresses.json format
    /// and JobStep.DeviceAddress values stored in recipes.
    /// Calling this before LoadBindings enables precise port-path resolution;
    /// the label-key path (via registered pulse/vacuum/ionizer resources) still works independently.
    /// </summary>
    void RegisterPathBinding(string portPath, MotionIoPortKind portKind, int globalIndex);

    /// <summary>
    /// Clears all port-path bindings registered via <see cref="RegisterPathBinding"/>.
    /// </summary>
    void ClearPathBindings();
}

/// <summary>
/// Service that manages collection of motion cards and provides access to axes, DI/DO across all cards
/// </summary>
public interface IMotionCardService : IDisposable
{
    /// <summary>
    /// Gets collection of all loaded motion cards
    /// </summary>
    IReadOnlyList<IMotionCard> Cards { get; }

    /// <summary>
    /// Gets total number of axes across all cards
    /// </summary>
    int TotalAxisCount { get; }

    /// <summary>
    /// Gets total number of digital inputs across all cards
    /// </summary>
    int TotalDiCount { get; }

    /// <summary>
    /// Gets total number of digital outputs across all cards
    /// </summary>
    int TotalDoCount { get; }

    /// <summary>
    /// Gets total number of analog input channels across all cards
    /// </summary>
    int TotalAdCount { get; }

    /// <summary>
    /// Gets total number of analog output channels across all cards
    /// </summary>
    int TotalDaCount { get; }

    /// <summary>
    /// Initializes all cards and maps global indices
    /// </summary>
    /// <returns>Total number of available axes</returns>
    int InitializeAll();

    /// <summary>
    /// Replaces the active card collection with freshly constituted cards.
    /// Intended for controlled rebinding scenarios such as cassette-based reconstitution.
    /// </summary>
    /// <param name="cards">Replacement ordered collection of constituted cards.</param>
    /// <param name="initialize">True to initialize hardware resources after rebinding.</param>
    /// <returns>Total available axis count after replacement.</returns>
    int ReplaceCards(IEnumerable<IMotionCard> cards, bool initialize);

    /// <summary>
    /// Closes all cards
    /// </summary>
    void CloseAll();

    /// <summary>
    /// Resolves global axis index to card and card-relative axis index
    /// </summary>
    (IMotionCard Card, int CardAxisIndex) ResolveAxis(int globalAxisIndex);

    /// <summary>
    /// Resolves global DI index to card and card-relative DI index
    /// </summary>
    (IMotionCard Card, int CardDiIndex) ResolveDi(int globalDiIndex);

    /// <summary>
    /// Resolves global DO index to card and card-relative DO index
    /// </summary>
    (IMotionCard Card, int CardDoIndex) ResolveDo(int globalDoIndex);

    /// <summary>
    /// Resolves global AD channel to card and card-relative AD channel
    /// </summary>
    (IMotionCard Card, int CardAdChannel) ResolveAd(int globalAdChannel);

    /// <summary>
    /// Resolves global DA channel to card and card-relative DA channel
    /// </summary>
    (IMotionCard Card, int CardDaChannel) ResolveDa(int globalDaChannel);

    /// <summary>
    /// Gets the card index for a given global axis index
    /// </summary>
    int GetCardIndexForAxis(int globalAxisIndex);
    
    /// <summary>
    /// Gets the global axis offset for a given card
    /// </summary>
    int GetAxisOffset(int cardIndex);

    /// <summary>
    /// Gets the global DI offset for a given card.
    /// </summary>
    int GetDiOffset(int cardIndex);

    /// <summary>
    /// Gets the global DO offset for a given card.
    /// </summary>
    int GetDoOffset(int cardIndex);
}

/// <summary>
/// Applies the configured HW template for the current machine context.
/// </summary>
public interface IMotionHwTemplateBootstrap
{
    /// <summary>
    /// Returns a bool for the given machine type, which may be null when no type is known; the name
    /// implies the template is skipped when it is not needed.
    /// </summary>
    bool ApplyIfNeeded(string? currentMachineTypeId);
}
