/*
 * Describes a classroom as an item with states, sessions and users, addressed by name.
 * IClassRoomList finds classrooms by name or by index below Count.
 */
using STM.Events;
using STM.Enums;
using NCommon;

namespace STM.Objects
{
    public interface IClassRoom : IItem, IStateListOwner, ISessionListOwner, IUserListOwner
    {        
        string Name { get; }      
        IClassRoom Simple { get; }        
        IClassRoom GetStatesOnly();
    }

    public interface IClassRoomList
    {
        IClassRoom GetClassRoomInterface(string a_strName);
        IClassRoom GetClassRoomInterface(int a_iClassRoomIndex);
        int Count { get; }
    }
}
