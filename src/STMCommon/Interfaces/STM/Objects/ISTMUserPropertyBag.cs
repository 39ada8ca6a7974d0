/*
 * Declares an empty user property bag interface with no members.
 */
namespace STM.UtilPropertyNames
{
    public interface ISTMUserPropertyBag
    {
    }
}
