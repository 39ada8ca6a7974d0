/*
 * Two session kinds; each ISession reports its kind through its SessionType property.
 */
namespace STM.Enums
{
	public enum SessionType
	{
		NORMAL,
		NON_INHERITING
	}
}
