/*
 * Exposes a user list; both IClassRoom and ISession implement it.
 */
namespace STM.Objects
{
	public interface IUserListOwner
	{
		IUserList UserListInterface { get; }
	}
}
