/*
 * Declares streaming requests in which servers and streams are passed as untyped Hashtables, so
 * the interface does not fix their keys. Stop has two overloads: one by server and stream tables,
 * one by classroom and destination.
 */
using System.Collections;
using STM.Objects;
using STM.Events;

namespace STM.OperationInterfaces
{
    public interface IStreamerOperations
    {
        void Join(IClassRoom a_pClassRoom, IItem a_pDestination, Hashtable a_pServer, Hashtable a_StreamInfo);
        void Start(IClassRoom a_pClassRoom, IItem a_pDestination, Hashtable a_pServer, Hashtable a_StreamInfo);
        void Stop(Hashtable a_pServer, Hashtable a_pStream);
        void Stop(IClassRoom a_pClassRoom, IItem a_pDestination);

        void GetServers();
        void ConfigureLocalStreamer(int a_iStreamerId);

        void SetLocalStreamerConfigFilePath(string a_Path);
        void AddServer(Hashtable a_Server);
        void RemoveServer(string a_Server);

        IStreamerEvents Events
        {
            get;
        }

    }
}
