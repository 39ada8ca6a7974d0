/*
 * Declares the browser requests a caller can make toward a destination in a classroom, each
 * returning a bool, plus an Events source; the master-browser open and close calls also name a
 * target user.
 */
using STM.Events;
using STM.Objects;

namespace STM.OperationInterfaces
{
    public interface IBrowserOperations
    {
        bool OpenBrowser(IClassRoom a_pClassRoom, IItem a_pDestination, IPropertyBag a_pBrowserProperties);
        bool CloseBrowser(IClassRoom a_pClassRoom, IItem a_pDestination);
        bool OpenMasterBrowser(IClassRoom a_pClassRoom, IItem a_pDestination, IUser a_pToUser);
        bool CloseMasterBrowser(IClassRoom a_pClassRoom, IItem a_pDestination, IUser a_pToUser);
        bool BrowserCommand(IClassRoom a_pClassRoom, IItem a_pDestination, IPropertyBag a_pBrowserProperties);

        IBrowserEvents Events
        {
            get;
        }
    }
}
