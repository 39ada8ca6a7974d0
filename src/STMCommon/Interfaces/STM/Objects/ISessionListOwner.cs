/*
 * Lets a type expose its sessions as one ISessionList; IClassRoom implements it.
 */
namespace STM.Objects
{
	public interface ISessionListOwner
	{
		ISessionList SessionListInterface { get; }
	}
}
