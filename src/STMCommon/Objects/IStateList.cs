/*
 * Describes a tree of states in which each node has a type and a value. Child nodes are reached by
 * type, index, value or path, and flags tell how the node was created and may be changed, along
 * with the operation that produced it.
 */
using System;
using STM.Enums;

namespace STM.Objects
{
    public interface IStateList
    {
        object Type { get; }        
        object Value { get; }
        IStateList GetStateListInterface(object a_pType);
        IStateList GetStateListInterface(int a_iStateListIndex);
        IStateList GetStateListInterfaceByValue(object a_pValue);
        int Count { get; }

        IUser Creator { get; }
        bool Root { get; }
        bool Inherit { get; }
        bool SessionsInherit { get; }
        bool OnlyInherited { get; }
        bool Owned { get; }
        bool LockOperation { get; }
        bool OverrideLockOperation { get; }
		bool VisibleToAll { get; }
        bool Modified { get; }
        bool MachineLevel { get; }
        bool WeakState { get; }

        /// <summary>
        /// The two GetProperty forms differ in how they report results: one returns a bool and
        /// writes the value through ref, the other returns the value directly.
        /// </summary>
        bool GetProperty(string a_strPath, ref object a_pObject);
        object GetProperty(string a_strPath);
        IStateList GetStateInterface(string a_strPath);

        StateOperation Operation { get; }
		IPropertyBag GetPropertyBag();
		IPropertyBag GetPropertyBag(string a_strPath);
    }
}
