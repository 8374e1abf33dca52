using System.Collections.Generic;

namespace BRAVANIA.Core.Cfg.Options;

/// <summary>
/// Options describing a motion control card and its channels.
/// </summary>
public sealed class MotionCardOptions
{
    /// <summary>
    /// Stable identifier for the card (e.g., "PMAC1").
    /// </summary>
    public string Key { get; set; } = string.Empty;

    /// <summary>
    /// Card type identifier (TcpSimulate, TcpDeltaTau, etc.).
    /// </summary>
    public string CardType { get; set; } = "TcpSimulate";

    /// <summary>
    /// Human-readable name of the card.
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Card identifier (0, 1, 2...).
    /// </summary>
    public int CardId { get; set; }

    /// <summary>
    /// IP address for network-connected cards.
    /// </summary>
    public string IpAddress { get; set; } = string.Empty;

    /// <summary>
    /// Number of axes on this card.
    /// </summary>
    public int AxisCount { get; set; }

    /// <summary>
    /// Number of digital inputs.
    /// </summary>
    public int DiCount { get; set; }

    /// <summary>
    /// Number of digital outputs.
    /// </summary>
    public int DoCount { get; set; }

    /// <summary>
    /// Number of analog inputs.
    /// </summary>
    public int AdCount { get; set; }

    /// <summary>
    /// Number of analog outputs.
    /// </summary>
    public int DaCount { get; set; }

    /// <summary>
    /// Optional per-axis definitions (units/scale/limits/FAS).
    /// </summary>
    public List<MotionAxisOptions> Axis { get; set; } = new();

    /// <summary>
    /// Optional per-DI definitions.
    /// </summary>
    public List<MotionIoChannelOptions> Di { get; set; } = new();

    /// <summary>
    /// Optional per-DO definitions.
    /// </summary>
    public List<MotionIoChannelOptions> Do { get; set; } = new();

    /// <summary>
    /// Optional per-AI definitions.
    /// </summary>
    public List<MotionAnalogChannelOptions> Ai { get; set; } = new();

    /// <summary>
    /// Optional per-AO definitions.
    /// </summary>
    public List<MotionAnalogChannelOptions> Ao { get; set; } = new();
}
