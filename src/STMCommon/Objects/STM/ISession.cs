/*
 * Describes a session with its own id, type, states and users; ISessionList finds sessions by id
 * or by index below Count.
 */
using STM.Events;
using STM.Enums;
using NCommon;

namespace STM.Objects
{
    public interface ISession : IItem, IStateListOwner, IUserListOwner
    {
        string SessionId { get; }
        SessionType SessionType { get; }
        ISession Simple { get; }        
    }

    public interface ISessionList
    {
        ISession GetSessionInterface(string a_strSessionId);
        ISession GetSessionInterface(int a_iSessionIndex);
        int Count { get; }
    }
}
