/*
 * Names five choices for handling a file, ranging from not opening it at all to streaming it.
 */
namespace STM.Enums
{
    public enum FileOpenType
    {
        DontOpen,
        Open,
        Launch,
        Player,
        Stream
    }
}
