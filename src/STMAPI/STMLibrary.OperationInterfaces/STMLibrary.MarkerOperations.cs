/*
 * Declares marker requests by a user toward a destination: start and end return a bool,
 * SetProperty returns nothing, and Events exposes notifications.
 */
using STM.Objects;
using STM.Events;

namespace STM.OperationInterfaces
{
    public interface IMarkerOperations
    {
        IMarkerEvents Events
        {
            get;   
        }
        bool StartMarker(IClassRoom a_pClassRoom, IUser a_pUser, IItem a_pDestination);
        bool EndMarker(IClassRoom a_pClassRoom, IUser a_pUser, IItem a_pDestination);
        void SetProperty(IClassRoom a_pClassRoom, IUser a_pUser, IItem a_pDestination, IPropertyBag a_pProperties);
    }
}
