/*
 * Declares remote workstation control: running programs, opening documents and files, handouts,
 * input and screen locks, shutdown, and listing open applications. Every request returns a bool.
 * Calls aimed at another machine take a classroom and a destination item, while the argument-free
 * lock and unlock overloads take neither. GetOpenApplications does not return the list itself, so
 * it can reach the caller only through Events.
 */
using STM.Events;
using STM.Objects;
using STM.Enums;

namespace STM.OperationInterfaces
{
    public interface IWorkstationOperations
    {
        /// <summary>
        /// Programs and documents are named by a string and described further by a property bag;
        /// these four calls share one signature and differ only in name.
        /// </summary>
        bool ExecuteProgram(
                            IClassRoom  a_pClassRoom,
                            IItem       a_pDestination,
                            string      a_strName,
                            IPropertyBag  a_pProperties
                           );
        bool EndProgram    (
                            IClassRoom  a_pClassRoom,
                            IItem       a_pDestination,
                            string      a_strName,
                            IPropertyBag  a_pProperties
                           );
        bool OpenDocument  (
                            IClassRoom  a_pClassRoom,
                            IItem       a_pDestination,
                            string      a_strName,
                            IPropertyBag  a_pProperties
                           );
        bool CloseDocument (
                            IClassRoom  a_pClassRoom,
                            IItem       a_pDestination,
                            string      a_strName,
                            IPropertyBag  a_pProperties
                           );
        /// <summary>
        /// Files, unlike documents, take a FileOpenType instead of a property bag.
        /// </summary>
        bool OpenFile      (
                            IClassRoom   a_pClassRoom,
                            IItem        a_pDestination,
                            string       a_strName,
                            FileOpenType a_OpenType
                           );
        bool CloseFile     (
                            IClassRoom   a_pClassRoom,
                            IItem        a_pDestination,
                            string       a_strName,
                            FileOpenType a_OpenType
                           );
        /// <summary>
        /// Handout and RemoveHandout take only a name, with no type or properties.
        /// </summary>
        bool Handout       (
                            IClassRoom   a_pClassRoom,
                            IItem        a_pDestination,
                            string       a_strName
                           );
        bool RemoveHandout (
                            IClassRoom a_pClassRoom,
                            IItem      a_pDestination,
                            string     a_strName
                           );
        /// <summary>
        /// Each lock has a matching unlock with the same arguments. Screen, keyboard and mouse each
        /// have a targeted pair, and a second set without arguments follows.
        /// </summary>
        bool LockScreen    (
                            IClassRoom a_pClassRoom,
                            IItem      a_pDestination
                           );
        bool UnlockScreen  (
                            IClassRoom a_pClassRoom,
                            IItem      a_pDestination
                           );
        bool LockKeyboard  (
                            IClassRoom a_pClassRoom,
                            IItem      a_pDestination
                           );
        bool UnlockKeyboard(
                            IClassRoom a_pClassRoom,
                            IItem      a_pDestination
                           );
        bool LockMouse     (
                            IClassRoom a_pClassRoom,
                            IItem      a_pDestination
                           );
        bool UnlockMouse   (
                            IClassRoom a_pClassRoom,
                            IItem      a_pDestination
                           );
        /// <summary>
        /// These overloads name no classroom or destination, so the implementation alone decides
        /// what they act on.
        /// </summary>
        bool LockKeyboard  (
                           );
        bool UnlockKeyboard(
                           );
        bool LockMouse     (
                           );
        bool UnlockMouse   (
                           );
        bool LockScreen    (
                           );
        bool UnlockScreen  (
                           );
        /// <summary>
        /// Shutdown, LogOff and Reboot share a signature and differ only in name; each is passed
        /// the plain flag a_bAllowSave.
        /// </summary>
        bool Shutdown      (
                            IClassRoom a_pClassRoom,
                            IItem      a_pDestination,
                            bool       a_bAllowSave
                           );
        bool LogOff        (
                            IClassRoom a_pClassRoom,
                            IItem      a_pDestination,
                            bool       a_bAllowSave
                           );
        bool Reboot        (
                            IClassRoom a_pClassRoom,
                            IItem      a_pDestination,
                            bool       a_bAllowSave
                           );
        /// <summary>
        /// Takes its options in a property bag rather than through separate calls;
        /// ExecuteLockCommand below does the same for locks, but with no classroom or destination.
        /// </summary>
        bool ExecuteShutdownCommand(
                                     IClassRoom   a_pClassRoom,
                                     IItem        a_pDestination,
                                     IPropertyBag   a_pProperties
                                   );
        bool ExecuteLockCommand(
                                IPropertyBag   a_pProperties
                               );
        bool GetOpenApplications(
                                IClassRoom a_pClassroom, 
                                IItem      a_pDestination
                                );

        /// <summary>
        /// The only channel this interface offers for returning data beyond a bool.
        /// </summary>
        IWorkstationEvents Events
        {
            get;
        }
    }
}
