/*
 * Configuration service for motion cards: lists supported card types, loads, builds from
 * MotionConfig and saves card definitions, tests connections, reports driver default port counts,
 * and creates live IMotionCard instances.
 */
using BRAVANIA.Core.Cfg.Options;

namespace BRAVANIA.Motion.Abstractions;

public interface IMotionCardCfg
{
    IReadOnlyList<string> GetSupportedCardTypes();

    IReadOnlyList<MotionCardTypeDescriptor> GetCardTypeDescriptors();

    IReadOnlyList<MotionCardOptions> LoadCardDefinitions();

    IReadOnlyList<MotionCardOptions> CreateCardDefinitions(MotionConfig motionOptions);

    void SaveCardDefinitions(IEnumerable<MotionCardOptions> cards);

    /// <summary>
    /// The result carries success, an optional error code, elapsed time and the axis and I/O counts
    /// found.
    /// </summary>
    Task<MotionCardConnectionTestResult> TestConnectionAsync(
        MotionCardOptions card,
        CancellationToken cancellationToken = default);

    MotionCardConnectionTestResult GetDriverDefaultCapacity(
        string cardType,
        int cardId = 0,
        string? ipAddress = null);

    IMotionCard CreateActiveMotionCard();

    IReadOnlyList<IMotionCard> CreateAllMotionCards();
}
