/*
 * Declares an empty operation interface with no members.
 */
namespace STM.OperationInterfaces
{
    public interface IPollQueryOperations
    {
    }
}
