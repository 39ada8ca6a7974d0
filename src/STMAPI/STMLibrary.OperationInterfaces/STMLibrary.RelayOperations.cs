using System;
using STM.Enums;
using STM.Events;
using STM.Objects;

namespace STM.OperationInterfaces
{
    public interface IRelayOperations
    {
        /// <summary>
        /// This overload takes only the UserType. The next one also takes a domain postfix string.
        /// </summary>
        void CreateUser(UserType a_Type);
        void CreateUser(UserType a_Type, String a_DomainPostfix);
        /// <summary>
        /// Removal takes the IUser object, not a UserType.
        /// </summary>
        void RemoveUser(IUser a_User);
        IRelayEvents Events
        {
            get;
        }
        void StartUserOperation(IUser a_RelayUser);     // need this so when relay object is destroyed any
        void EndUserOperation(IUser a_RelayUser);       // outstanding host objects are deleted
    }
}
