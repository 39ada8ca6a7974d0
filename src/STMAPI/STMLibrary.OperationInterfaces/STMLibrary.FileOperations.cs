/*
 * Declares file transfer, sharing and folder-watch requests aimed at a destination item in a
 * classroom. Every method but GetLocalShare returns void, so outcomes can reach the caller only
 * through the Events property. Send and Get carry a caller-supplied object tag along with the file
 * and remote path, and only Send takes a property bag.
 */
using System;
using NCommon;
using STM.Interfaces;
using STM.Events;
using STM.OperationInterfaces;
using STM.Objects;

namespace STM.OperationInterfaces
{
    public interface IFileOperations
    {
        IFileEvents Events
        {
            get;
        }
        void Send(IClassRoom a_Classroom, IItem a_Dest, String a_File, String a_RemotePath, Object a_Tag, IPropertyBag a_Properties);
        void Get(IClassRoom a_Classroom, IItem a_Dest, String a_File, String a_RemotePath, Object a_Tag);
        void Share(IClassRoom a_Classroom, IItem a_Dest, String a_Path, String a_Name, Int32 a_AccessRights);
        void RemoveShare(IClassRoom a_Classroom, IItem a_Dest, String a_Name);
        void ListShares(IClassRoom a_Classroom, IItem a_Dest);
        void ListShareFiles(IClassRoom a_Classroom, IItem a_Dest, String a_Name);
        /// <summary>
        /// The one call with a direct result: it returns a share item for the given name.
        /// </summary>
        IFileShareItem GetLocalShare(IClassRoom a_Classroom, IItem a_Dest, String a_Name);
        void WatchFolder(IClassRoom a_Classroom, IItem a_Dest, String a_Path);
        void RemoveWatchFolder(IClassRoom a_Classroom, IItem a_Dest, String a_Path);
        void ListenFolder(IClassRoom a_Classroom, IItem a_Dest, String a_RemotePath);
        void RemoveListenFolder(IClassRoom a_Classroom, IItem a_Dest, String a_RemotePath);
    }
}
