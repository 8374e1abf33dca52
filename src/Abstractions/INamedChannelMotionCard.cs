/*
 * Optional card capability that applies names to DI, DO, AI and AO channels from ChannelParam
 * lists.
 */
using BRAVANIA.Motion.Models;

namespace BRAVANIA.Motion.Abstractions;

public interface INamedChannelMotionCard
{
    void ApplyChannelNames(
        IReadOnlyList<ChannelParam> diChannels,
        IReadOnlyList<ChannelParam> doChannels,
        IReadOnlyList<ChannelParam> aiChannels,
        IReadOnlyList<ChannelParam> aoChannels);
}
