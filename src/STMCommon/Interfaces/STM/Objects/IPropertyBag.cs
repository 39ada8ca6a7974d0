/*
 * Defines a named collection of values with flags for inheritance, visibility, machine level and
 * weak state. Values are set, read, merged from another bag, enumerated by index through ref
 * parameters, and removed by name.
 */
namespace STM.Objects
{
	public interface IPropertyBag
	{
        void SetProperty( string a_strName, object a_pValue );
        object GetProperty( string a_strName );
        void Add( IPropertyBag a_pBag );
		void Add( object a_pType, object a_pValue );
        void Add( string a_strName, object a_pValue );
		bool Get( int a_iIndex, ref string a_strName, ref object a_pValue );
		bool Remove( string a_strName );

        bool Inherit { get; set; }

        bool SessionsInherit { get; set; }

        bool VisibleToAll { get; set; }

        bool MachineLevel { get; set; }

        bool CreateParent { get; set; }

        bool WeakState { get; set; }

        int Count { get; }
	}
}
