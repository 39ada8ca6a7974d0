/*
 * Chooses whether a property set applies to a source, to a destination, or to both.
 */
namespace STM.Enums
{
	public enum UtilPropertySetType
	{
		Source,
		Destination,
		SourceAndDestination
	}
}
