/*
 * Declares the core requests for classrooms, sessions, users, data, state, services and licenses,
 * grouped under section banners. Almost every request returns a bool and takes the classroom it
 * acts in, narrowed further by a session, user or destination item. GetClassRoom and JoinClassRoom
 * take a classroom name as a string, while later calls take IClassRoom and ISession objects. No
 * method here returns a classroom, session, list or license count, so such results can reach the
 * caller only through the Events or UserPropertyBag properties.
 */
using CMCCommon;
using STM.Objects;
using STM.Events;
using STM.UtilPropertyNames;
using STM.Enums;

namespace STM.OperationInterfaces
{
    public interface ICommonOperations
    {
        //================================================
        // CLASSROOM RELATED FUNCTIONS
        //================================================
        bool GetClassRoom       (
                                 string        a_strClassRoom
                                );
        /// <summary>
        /// Takes two separate filters as property bags, one over classrooms and one over users; the
        /// list itself is not a return value.
        /// </summary>
        bool GetClassRoomList   (
                                 IPropertyBag     a_pClassRoomFilter,
                                 IPropertyBag     a_pUserFilter
                                );
        /// <summary>
        /// Differs from GetClassRoomUserList below by narrowing to one session inside the
        /// classroom, not the whole classroom.
        /// </summary>
        bool GetSessionUserList (
                                    IClassRoom  a_pClassRoom,
                                    ISession    a_pSession,
                                    IPropertyBag  a_pUserFilter
                                 );
        bool GetClassRoomUserList(
                                 IClassRoom    a_pClassRoom,
                                 IPropertyBag  a_pUserFilter
                                 );
        /// <summary>
        /// Takes an existing ISession object, unlike CreateSession further down, which takes a name
        /// string and a SessionType.
        /// </summary>
        bool GetSession (
                          IClassRoom a_pClassRoom,
                          ISession   a_pSession
                        );
        /// <summary>
        /// Joins by classroom name and passes the joining user's properties in a bag, whereas
        /// LeaveClassRoom and DeleteClassRoom take the IClassRoom object.
        /// </summary>
        bool JoinClassRoom (
                            string        a_strClassRoom,
                            IPropertyBag  a_pUserProperties
                            );
        bool LeaveClassRoom(
                             IClassRoom  a_pClassRoom
                            );
        bool DeleteClassRoom(
                              IClassRoom  a_pClassRoom
                            );

        //================================================
        // SESSION RELATED FUNCTIONS
        //================================================
        bool CreateSession (
                            IClassRoom  a_pClassRoom,
                            string      a_strSession,
                            SessionType a_Type
                            );
        bool DeleteSession(
                           IClassRoom  a_pClassRoom,
                           ISession    a_pSession
                          );
        /// <summary>
        /// The three-argument overload carries no inherit flag, and the four-argument one below
        /// adds a_bForceInitialInherit, so callers who need to choose must use the longer form.
        /// </summary>
        bool AddUserToSession (
                               IClassRoom  a_pClassRoom,
                               ISession    a_pSession,
                               IUser       a_pUser
                              );
        bool AddUserToSession(
                              IClassRoom a_pClassRoom,
                              ISession a_pSession,
                              IUser a_pUser,
                              bool a_bForceInitialInherit
                             );
        bool RemoveUserFromSession(
                                   IClassRoom  a_pClassRoom,
                                   ISession    a_pSession,
                                   IUser       a_pUser
                                  );
        /// <summary>
        /// Mirrors the four-argument AddUserToSession; its flag is spelled a_bForcceInherit here.
        /// </summary>
        bool RemoveUserFromSession(
                                   IClassRoom a_pClassRoom,
                                   ISession a_pSession,
                                   IUser a_pUser,
                                   bool a_bForcceInherit
                                  );
        /// <summary>
        /// Takes an IItem destination rather than an IUser, unlike the session-removal calls above.
        /// </summary>
        bool RemoveUser          (
                                  IClassRoom a_pClassRoom,
                                  IItem     a_pDestination
                                 );

        //================================================
        // DATA OPERATIONS
        //================================================
        bool SendObject        (
                                IClassRoom a_pClassRoom,
                                IItem      a_pDestination,
                                object     a_pObject
                               );
        /// <summary>
        /// SendObject has four overloads, with or without a string a_Id and with or without
        /// a_bRemoveMeFromDest. The payload is typed only as object, so the interface puts no limit
        /// on what may be sent.
        /// </summary>
        bool SendObject        (
                                IClassRoom a_pClassRoom,
                                IItem      a_pDestination,
                                object     a_pObject,
                                bool       a_bRemoveMeFromDest
                               );
        /// <summary>
        /// Addresses the payload by a string id alone, with no classroom or destination;
        /// RegisterService and UnRegisterService take a string id of the same name.
        /// </summary>
        bool SendObjectToService(
                                 object a_Object,
                                 string a_Id
                                );
        bool RegisterService(
                              string a_Id
                             );
        bool UnRegisterService(
                                string a_Id
                               );
        bool SendObject        (
                                IClassRoom a_pClassRoom,
                                IItem      a_pDestination,
                                object     a_pObject,
                                string     a_Id
                               );
        bool SendObject        (
                                IClassRoom   a_pClassRoom,
                                IItem        a_pDestination,
                                object       a_pObject,
                                string       a_Id,
                                bool         a_bRemoveMeFromDest
                               );
        //================================================
        // STATE OPERATIONS
        //================================================
        bool SetState          (
                                IClassRoom   a_pClassRoom,
                                IItem        a_pDestination,
                                IPropertyBag   a_pProperties
                               );
        /// <summary>
        /// RemoveState has two overloads: one names the states in a property bag, as SetState does,
        /// and the other passes an IStateList.
        /// </summary>
        bool RemoveState       (
                                IClassRoom   a_pClassRoom,
                                IItem        a_pDestination,
                                IPropertyBag   a_pProperties
                               );
        bool RemoveState       (
                                IClassRoom   a_pClassRoom,
                                IItem        a_pDestination,
                                IStateList   a_pStateList
                               );
        //==============================
        // Manage Services
        //==============================
        bool MoveService(
                          IUser       a_Service,
                          IClassRoom  a_ToClassRoom
                        );
        /// <summary>
        /// MoveService and RemoveService each come in two overloads, and only the longer one names
        /// a target session within the classroom.
        /// </summary>
        bool MoveService(
                          IUser       a_Service,
                          IClassRoom  a_ToClassRoom,
                          ISession     a_ToSession
                        );
        bool RemoveService(
                            IUser       a_Service,
                            IClassRoom  a_ToClassRoom
                          );
        bool RemoveService(
                            IUser       a_Service,
                            IClassRoom  a_ToClassRoom,
                            ISession     a_ToSession
                          );
        //==============================
        // Services Statistics
        //==============================
        bool ListServices();

        //==============================
        // Licenses
        //==============================
        bool GetLicense(
                        string a_ProductId
                        );
        /// <summary>
        /// License calls are keyed by a product id string, except LicensesInDB, which takes no
        /// arguments; each returns only a bool.
        /// </summary>
        bool ReleaseLicense(
                            string a_ProductId
                            );
        bool LicensesInDB(
                          );
        bool QueryLicenseCount(
                                string a_ProductId
                              );


        ICommonEvents Events
        {
            get;
        }

        /// <summary>
        /// Apart from Events, this is the only member that returns an object rather than a bool.
        /// </summary>
        ISTMUserPropertyBag UserPropertyBag
        {
            get;
        }
    }
}
