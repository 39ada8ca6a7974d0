/*
 * Base for classrooms, sessions and users; it adds a database-origin flag and a simple form to a
 * state list owner.
 */
namespace STM.Objects
{
	public interface IItem : IStateListOwner
	{	
		bool FromDatabase { get; }

		object SimpleItem { get; }

		bool Equals(object a_pCompareObject);

		string ToString();
	}
}
