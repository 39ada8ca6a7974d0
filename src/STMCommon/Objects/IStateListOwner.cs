/*
 * Lets an item expose its state tree and apply state operations within a given classroom.
 */
namespace STM.Objects
{
	public interface IStateListOwner
	{
		 IStateList StateListInterface { get; }

         void ProcessStateOperations(IClassRoom a_ClassRoom);
	}
}
