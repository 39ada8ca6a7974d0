/*
 * Declares an empty external audio source interface with no members.
 */
namespace STM.Interfaces
{
    public interface IExternalAudioSource
    {
    }
}
