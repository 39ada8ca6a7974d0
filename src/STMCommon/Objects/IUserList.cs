/*
 * Holds users, found by domain and workstation id, by index or by another user, and supports
 * copying, membership tests and subtracting a user or a list.
 */
using STM.Events;
using STM.Enums;

namespace STM.Objects
{
	public interface IUserList
	{
        IUser GetUserInterface(string a_strDomain, int a_lWsId);
        IUser GetUserInterface(int a_iUserIndex);
        IUser GetUserInterface(IUser a_pUser);
		IUserList Clone();
        int Count { get; }

		bool Contains(IUser a_pUser);
		
		IUserList Subtract(IUserList a_List);
		IUserList Subtract(IUser a_User);
	}
}
