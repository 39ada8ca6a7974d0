/*
 * Declares whiteboard requests toward a destination in two pairs, Start/Stop and Join/Leave, plus
 * SetProperty; all return void, so outcomes can arrive only through Events.
 */
using STM.Objects;
using STM.Events;

namespace STM.OperationInterfaces
{
    public interface IWhiteboardOperations
    {
        void Start(IClassRoom a_pClassRoom, IItem a_pDestination);
        void Stop(IClassRoom a_pClassRoom, IItem a_pDestination);
        void Join(IClassRoom a_pClassRoom, IItem a_pDestination);
        void Leave(IClassRoom a_pClassRoom, IItem a_pDestination);
        void SetProperty(IClassRoom a_pClassRoom, IItem a_pDestination, IPropertyBag a_pProperties);

        IWhiteboardEvents Events
        {
            get;
        }
    }
}
