/*
 * Exposes only an events source for update notifications and has no request methods.
 */
using STM.Enums;
using STM.Events;
using STM.Objects;

namespace STM.OperationInterfaces
{
    public interface IUpdateOperations
    {
        IUpdateEvents Events
        {
            get;
        }
    }
}
