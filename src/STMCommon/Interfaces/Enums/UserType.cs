/*
 * Roles a user can have; every IStateManager.Connect overload takes one, and IUser exposes it as
 * Type.
 */
namespace STM.Enums
{
	public enum UserType
	{
		STATE_MANAGER,
		TUTOR,
		STUDENT,
		DUMMY,
		SERVICE,
        ADMIN,
        RELAY
	}
}
