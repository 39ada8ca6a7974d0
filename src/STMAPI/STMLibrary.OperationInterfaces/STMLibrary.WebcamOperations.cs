/*
 * Declares an empty webcam operation interface with no members.
 */
namespace STM.OperationInterfaces
{
    public interface IWebcamOperations
    {
    }
}
