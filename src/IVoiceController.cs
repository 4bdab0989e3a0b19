/*
 * Voice input switched between off, dictation and keyword modes, with keywords added at runtime
 * and results reported through an event.
 */
using System;

namespace Velletra.Comm
{
    public enum VoiceMode
    {
        None,
        Dictation,
        Keywords,
    }

    public interface IVoiceController
    {
        event Action<VoiceResult> responseAction;
        void ChangeModes(VoiceMode mode);
        void AddKeyword(string newKeyword);
    }
}
