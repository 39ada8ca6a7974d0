/*
 * Kinds of state change, passed to the change callbacks and exposed by IStateList.Operation.
 */
namespace STM.Enums
{
	public enum StateOperation
	{
		NONE,
		SET,
		GET,
		DELETE,
		CLEAR,
		UPDATE
	}
}
