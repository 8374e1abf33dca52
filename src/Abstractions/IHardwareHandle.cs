/*
 * Shared identity of hardware handles: key, name, card ID, card-local index.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IHardwareHandle
{
    string Key { get; }
    string Name { get; }
    int CardId { get; }
    int LocalIndex { get; }
}
