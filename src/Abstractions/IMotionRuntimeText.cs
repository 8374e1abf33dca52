/*
 * Looks up translated text by key, with fallback text as the default.
 */
namespace BRAVANIA.Motion.Abstractions;

public interface IMotionRuntimeText
{
    string Translate(string key, string fallback);
}
