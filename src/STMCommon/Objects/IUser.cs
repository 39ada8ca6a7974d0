/*
 * Describes a user identified by domain and workstation id, with a type, a parent, update settings
 * and a clonable form. IUserInfo holds the user's name plus network and machine details.
 */
using System;
using STM.Enums;
using STM.Events;

namespace STM.Objects
{
	public interface IUser : IItem , IStateListOwner
	{
        string Domain { get; }
        int WsId { get; }
		IUser Simple { get; }
		UserType Type { get; }
        IUserInfo Info { get; }
        IUser Parent { get; }
        IUserUpdates UpdateInfo { get; }

        object Clone();

        new bool Equals(object o);
	}

    public interface IUserInfo
    {
        string UserName { get; }
        string IP { get; }
        string ComputerName { get; }
        string MAC { get; }
        CMCCommon.CMCClientInfo CMCInfo { get; }
    }
}
