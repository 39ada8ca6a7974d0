/*
 * Declares the delegate types and event interfaces through which the state manager reports changes
 * to listeners. IStateManagerEvents covers version checks, connection and login, received lists,
 * and changes to classrooms, sessions and users, and it offers per-property hooks. The smaller
 * interfaces group events by area: mixer, audio, player, marker, workstation, common objects,
 * screen, file, streamer, update and relay. Most delegates receive the classroom, session or user
 * involved, and change callbacks also receive a StateOperation saying what kind of change
 * happened. Handlers attach through ordinary C# events, or through HookProperty for a single named
 * property.
 */
using System;
using STM.Objects;
using STM.Enums;
using CMCCommon;
using System.Drawing;
using NCommon;
using ScreenTransfer;
using System.IO;
using STM.OperationInterfaces;

namespace STM.Events
{	
	public delegate void STMInternalException( Exception a_pException );

	/// <summary>
	/// Takes no arguments, so a handler that needs the server's version numbers must get them from
	/// the IVersionInfo passed to STMServerVersion.
	/// </summary>
	public delegate void STMUncombatibleVersion();

	public delegate void STMServerVersion( IVersionInfo a_pVersionInfo );

	/// <summary>
	/// Carries only a LoginStatus and no user, unlike STMUserLoginStatusChanged, which also names
	/// the classroom and user the status belongs to.
	/// </summary>
	public delegate void STMLoginStatusChanged( LoginStatus a_LoginStatus );

    public delegate void STMUserLoginStatusChanged( IClassRoom a_pClassRoom, IUser a_pUser, LoginStatus a_LoginStatus );

    /// <summary>
    /// a_bReconnected lets one handler treat a first connection and a later reconnection
    /// differently, and a_pMe passes the connected user.
    /// </summary>
    public delegate void STMConnected( IUser a_pMe, bool a_bReconnected );

    /// <summary>
    /// Disconnect, connection problem and timeout carry no data, so handlers that need details must
    /// query state themselves, for example IStateManager.Connected.
    /// </summary>
    public delegate void STMDisconnected();

    public delegate void STMConnectionProblem();

    public delegate void STMConnectionTimeout();

	/// <summary>
	/// The list-received delegates pass whole list objects, which callers walk with each list's
	/// Count and index-based getter.
	/// </summary>
	public delegate void STMClassRoomListReceived( IClassRoomList a_pClassRoomList );

	public delegate void STMUserListReceived( IClassRoom a_pClassRoom, IUserList a_pUserList );

	public delegate void STMSessionUserListReceived( IClassRoom a_pClassRoom, ISession a_pSession, IUserList a_pUserList );

	/// <summary>
	/// The StateOperation argument tells whether the classroom was set, updated, deleted, cleared
	/// and so on; the same pattern holds for the session and user change delegates below.
	/// </summary>
	public delegate void STMClassRoomChanged( IClassRoom a_pClassRoom, StateOperation a_StateOperation ); //Participant

	public delegate void STMClassRoomSessionChanged( IClassRoom a_pClassRoom, ISession a_pSession, StateOperation a_StateOperation ); //Session

	public delegate void STMClassRoomUserChanged( IClassRoom a_pClassRoom, IUser a_pUser, StateOperation a_StateOperation ); //Member

	/// <summary>
	/// The state-changed delegates pass the owner's IStateList tree rather than a single value, so
	/// handlers read the parts they need by type, index or path.
	/// </summary>
	public delegate void STMClassRoomStateChanged( IClassRoom a_pClassRoom, IStateList a_pStateList );

	public delegate void STMSessionUserChanged( IClassRoom a_pClassRoom, ISession a_pSession, IUser a_pUser, StateOperation a_StateOperation ); //MUser

	public delegate void STMSessionStateChanged( IClassRoom a_pClassRoom, ISession a_pSession, IStateList a_pStateList );

	public delegate void STMUserStateChanged( IClassRoom a_pClassRoom, IUser a_pUser, IStateList a_pStateList );

    public delegate void STMServiceListReceived( IUserList a_ServiceList );

    /// <summary>
    /// Any IItem can arrive here, so a classroom, a session or a user may be passed, since each of
    /// those interfaces extends IItem; the parameter named a_pUser is typed IItem.
    /// </summary>
    public delegate void STMItemPropertyChanged( IClassRoom a_pClassRoom, IItem a_pUser, string a_strName, IStateList a_pStateList, StateOperation a_StateOperation );

    /// <summary>
    /// Same as STMItemPropertyChanged plus a_ForUser, the user the change is reported for; it pairs
    /// with the HookProperty overload that takes a relay user.
    /// </summary>
    public delegate void STMItemPropertyChangedForUser( IClassRoom a_pClassRoom, IItem a_pItem, IUser a_ForUser, string a_strName, IStateList a_pStateList, StateOperation a_StateOperation );

    /// <summary>
    /// The user, session and classroom property delegates narrow the item to one type; the
    /// classroom version has no separate item, because the classroom itself is the item.
    /// </summary>
    public delegate void STMUserPropertyChanged( IClassRoom a_pClassRoom, IUser a_pUser, string a_strName, IStateList a_pStateList, StateOperation a_StateOperation );

    public delegate void STMSessionPropertyChanged( IClassRoom a_pClassRoom, ISession a_pSession, string a_strName, IStateList a_pStateList, StateOperation a_StateOperation );

    public delegate void STMClassRoomPropertyChanged( IClassRoom a_pClassRoom, string a_strName, IStateList a_pStateList, StateOperation a_StateOperation );

	/// <summary>
	/// Combines plain events for connection and list or state changes with HookProperty, which
	/// registers a callback for one named property.
	/// </summary>
	public interface IStateManagerEvents
	{
		event STMInternalException eventInternalException;

		event STMUncombatibleVersion eventUncombatibleVersion;

		event STMServerVersion eventServerVersion;

		event STMLoginStatusChanged eventLoginStatusChanged;

        event STMUserLoginStatusChanged eventUserLoginStatusChanged;

        event STMConnected eventConnected;

        event STMDisconnected eventDisconnected;

        event STMConnectionProblem eventConnectionProblem;

        event STMConnectionTimeout eventConnectionTimeout;

		event STMClassRoomListReceived eventClassRoomListReceived;

		event STMUserListReceived eventUserListReceived;

		event STMSessionUserListReceived eventSessionUserListReceived;

		event STMClassRoomChanged eventClassRoomChanged;

		event STMClassRoomSessionChanged eventClassRoomSessionChanged;

		event STMClassRoomUserChanged eventClassRoomUserChanged;

		event STMClassRoomStateChanged eventClassRoomStateChanged;

		event STMSessionUserChanged eventSessionUserChanged;

		event STMSessionStateChanged eventSessionStateChanged;

		event STMUserStateChanged eventUserStateChanged;

        event STMServiceListReceived eventServiceListReceived;

        /// <summary>
        /// Registers a_eventCallback for the property named a_strProperty as reported for
        /// a_RelayUser, and returns a delegate of the same type.
        /// </summary>
        STMItemPropertyChangedForUser HookProperty( IUser a_RelayUser, string a_strProperty, STMItemPropertyChangedForUser a_eventCallback );

		/// <summary>
		/// These overloads differ only by callback type, which selects whether changes come for any
		/// item, users, sessions or classrooms. A lambda with five untyped parameters fits the
		/// item, user and session types alike, so it needs explicit parameter types.
		/// </summary>
		STMItemPropertyChanged HookProperty(string a_strProperty, STMItemPropertyChanged a_eventCallback);

		STMUserPropertyChanged HookProperty(string a_strProperty, STMUserPropertyChanged a_eventCallback);

		STMSessionPropertyChanged HookProperty( string a_strProperty, STMSessionPropertyChanged a_eventCallback );

		STMClassRoomPropertyChanged HookProperty( string a_strProperty, STMClassRoomPropertyChanged a_eventCallback );

		/// <summary>
		/// Takes the base Delegate type, so one method can remove a hook made by any HookProperty
		/// overload, given the property name used when hooking.
		/// </summary>
		bool UnhookProperty( string a_Property, Delegate a_Event );

		bool MatchEvents( string a_strOriginal, string a_strHooked );
	}

    #region Mixer events
    /// <summary>
    /// The mixer delegates use a sender and argument pair typed Object, so handlers must cast the
    /// argument, and these delegates are not EventHandler, so handlers must match this exact
    /// signature.
    /// </summary>
    public delegate void STMMixerVolumeChanged( Object sender, Object arg);
    public delegate void STMMixerSidetoneChanged( Object sender, Object arg );
    public delegate void STMMixerAudioDeviceEventOccured( Object sender, Object arg );
    public interface IMixerEvents
    {
        event STMMixerVolumeChanged eventMixerVolumeChanged;
        event STMMixerSidetoneChanged eventMixerSidetoneChanged;
        event STMMixerAudioDeviceEventOccured eventMixerAudioDeviceEventOccured;
    }
    #endregion

    public delegate void STMAudioLevelChanged( int a_iMicLevel, int a_iSpeakerLevel );
    /// <summary>
    /// Because the annotation is passed by ref, a handler can assign a different annotation object
    /// and the code raising the event sees the new reference.
    /// </summary>
    public delegate void STMPlayerAnnotationCallback(TAnnotationCallType a_Type, ref IPlayerAnnotation a_Annotation);
    public delegate void STMPlayerEventCallback(TEventCallback a_PlayerEvent);
    public delegate void STMPlayerAboutToOpenFile();
    public delegate void STMPlayerTimelineInfo( TimelineInfo info );
    public delegate void STMMarkerClosed();
    public interface IAudioEvents
    {        
        event STMAudioLevelChanged eventAudioLevel;
    }
    public interface IPlayerEvents
    {
        event STMPlayerAnnotationCallback eventPlayerAnnotationCallback;
        event STMPlayerEventCallback eventPlayerEventCallback;
        event STMPlayerAboutToOpenFile eventPlayerAboutToOpenFile;
        event STMPlayerTimelineInfo eventPlayerTimelineInfo;
    }

    public interface IMarkerEvents
    {
        event STMMarkerClosed eventMarkerClosed;
    }

    /// <summary>
    /// Three read-only integer parts with no comparison defined here, so callers compare Major,
    /// Minor and Build themselves.
    /// </summary>
    public interface IVersionInfo
    {
        int Build { get; }
        int Minor { get; }
        int Major { get; }
    }

    public delegate void STMApplicationBlocked(string a_AppName);
    public delegate void STMApplicationListReceived(IUser a_pFrom, CMCApplicationList a_pList);
    /// <summary>
    /// The ref parameter lets a handler assign a different object, and the code raising the event
    /// sees that assignment once the handler returns.
    /// </summary>
    public delegate void STMLockWindowCreating(ref object a_MainWindowControl);
    public delegate void STMKeyboardDriverError();
    public interface IWorkstationEvents
    {
        event STMApplicationBlocked eventApplicationBlocked;
        event STMApplicationListReceived eventApplicationListReceived;
        event STMLockWindowCreating eventLockWindowCreating;

        event STMKeyboardDriverError eventKeyboardDriverError;
    }

    /// <summary>
    /// The received-object delegates pass the payload as object, so handlers must cast it; the
    /// service variant also carries a session and a string id.
    /// </summary>
    public delegate void STMClassRoomObjectReceived(IUser a_pFrom, IClassRoom a_pClassRoom, object a_pObject);
    public delegate void STMSessionObjectReceived(IUser a_pFrom, IClassRoom a_pClassRoom, ISession a_pSession, object a_pObject);
    public delegate void STMUserObjectReceived(IUser a_pFrom, IClassRoom a_pClassRoom, object a_pObject);
    public delegate void STMServiceObjectReceived(IUser a_pFrom, IClassRoom a_pClassRoom, ISession a_pSession, object a_pObject, string a_strId);
    public delegate void STMLicenseEvent( LicenseReply reply );
    public interface ICommonEvents
    {
        event STMClassRoomObjectReceived eventClassRoomObjectReceived;
        event STMSessionObjectReceived eventSessionObjectReceived;
        event STMUserObjectReceived eventUserObjectReceived;
        event STMServiceObjectReceived eventServiceObjectReceived;
        event STMLicenseEvent eventLicense;
    }

    public delegate void STMSnapshotReceived( IClassRoom a_pClassRoom, IUser a_pFrom, Bitmap a_Bitmap );
    /// <summary>
    /// ScreenView is passed by ref, so a handler can supply or replace the view object and the code
    /// raising the event sees the change; STMRemoteControlStart follows the same pattern.
    /// </summary>
    public delegate void STMScreenTransferStart( IUser a_pFrom, ref ScreenView a_View );
    public delegate void STMScreenTransferStop( IUser a_pFrom );
    public delegate void STMThumbnailReceiveStart( IUser a_pFrom, Window a_pWindow );
    public delegate void STMThumbnailReceiveStop( IUser a_pFrom );
    public delegate void STMThumbnailReceived( IClassRoom a_pClassRoom, IUser a_pFrom, Bitmap a_Bitmap );
    public delegate void STMRemoteControlStart( IUser a_pTo, ref ScreenView a_View );
    public delegate void STMRemoteControlStop(IUser a_pTo);
    /// <summary>
    /// Width and height arrive as two separate ints for the user named by a_pTo.
    /// </summary>
    public delegate void STMRemoteControlScreenSize(IUser a_pTo, int a_iWidth, int a_iHeight);

    public delegate void STMScreenRecordStart(string filename);
    public delegate void STMScreenRecordStop(string filename);
    /// <summary>
    /// Public fields are set once by the constructor, and Removed tells handlers which of the two
    /// share cases they are seeing.
    /// </summary>
    public class FolderShareEventArgs : EventArgs
    {
        public IFileShareItem Share;
        public bool Removed;

        public FolderShareEventArgs(IFileShareItem a_Share, bool a_Removed)
        {
            Share = a_Share;
            Removed = a_Removed;
        }
    }

    /// <summary>
    /// Unlike FolderShareEventArgs, this class does not derive from EventArgs, so it cannot be
    /// passed where an EventArgs is expected.
    /// </summary>
    public class FolderUpdatedEventArgs
    {
        public bool IsShare;
        public IClassRoom ClassRoom;
        public IUser User;
        public string Path;

        /// <summary>
        /// a_Item is stored in User, and the parameter order (classroom, user, path, flag) differs
        /// from the order the fields are declared in.
        /// </summary>
        public FolderUpdatedEventArgs(IClassRoom a_ClassRoom, IUser a_Item, string a_Path, bool a_IsShare)
        {
            ClassRoom = a_ClassRoom;
            User = a_Item;
            Path = a_Path;
            IsShare = a_IsShare;
        }
    }
    
    /// <summary>
    /// Each file delegate takes a single argument object; the start-receive and start-send
    /// delegates share FileStartEventArgs.
    /// </summary>
    public delegate void STMFolderShare( FolderShareEventArgs a_Args );
    public delegate void STMFileFileListReceived( FileListReceivedEventArgs a_Args );
    public delegate void STMFileShareListReceived( ShareListReceivedEventArgs a_Args );
    public delegate void STMFileStartReceive( FileStartEventArgs a_Args );
    public delegate void STMFileStartSend( FileStartEventArgs a_Args );
    public delegate void STMFolderUpdated(FolderUpdatedEventArgs a_Args);
    public interface IFileEvents
    {
        event STMFolderShare eventFolderShare;
        event STMFileFileListReceived eventFileListReceived;
        event STMFileShareListReceived eventShareListReceived;
        event STMFileStartReceive eventFileStartReceive;
        event STMFileStartSend eventFileStartSend;
        event STMFolderUpdated eventFolderUpdated;
    }

    /// <summary>
    /// Delivers all streamer servers at once as an array.
    /// </summary>
    public delegate void STMStreamerServersReceived(CMCCommon.StreamerServer[] a_Args);
    public interface IStreamerEvents
    {
        event STMStreamerServersReceived eventStreamerServersReceived;
    }

    /// <summary>
    /// The update-transfer delegates identify a transfer by its source and destination strings, and
    /// the error variant adds an error text.
    /// </summary>
    public delegate void STMUpdateFileTransferStarted(string src, string dst);
    public delegate void STMUpdateFileTransferFinished(string src, string dst);
    public delegate void STMUpdateFileTransferError(string src, string dst, string error);
    public interface IUpdateEvents
    {
        event STMUpdateFileTransferStarted eventUpdateTransferStarted;
        event STMUpdateFileTransferFinished eventUpdateTransferFinished;
        event STMUpdateFileTransferError eventUpdateTransferError;
    }

    /// <summary>
    /// The relay delegates report relay users being created or removed, and objects sent from one
    /// user to another within a classroom.
    /// </summary>
    public delegate void STMRelayUserCreated( IUser a_pUser );
    public delegate void STMRelayUserRemoved( IUser a_pUser );
    public delegate void STMRelayUserObjectReceived(IUser a_pFrom, IUser a_pTo, IClassRoom a_pClassRoom, object a_pObject);
    public interface IRelayEvents
    {
        event STMRelayUserCreated eventRelayUserCreated;
        event STMRelayUserRemoved eventRelayUserRemoved;
        event STMRelayUserObjectReceived eventRelayUserObjectReceived;
    }

    public interface IScreenEvents
    {
        event STMSnapshotReceived eventSnapshotReceived;
        event STMScreenTransferStart eventScreenTransferStart;
        event STMScreenTransferStop eventScreenTransferStop;
        event STMThumbnailReceiveStart eventThumbnailReceiveStart;
        event STMThumbnailReceiveStop eventThumbnailReceiveStop;
        event STMThumbnailReceived eventThumbnailReceived;
        event STMRemoteControlStart eventRemoteControlStart;
        event STMRemoteControlStop eventRemoteControlStop;
        event STMRemoteControlScreenSize eventRemoteControlScreenSize;
        event STMScreenRecordStart eventScreenRecordStart;
        event STMScreenRecordStop eventScreenRecordStop;
    }

    /// <summary>
    /// Declares no members, as does IWhiteboardEvents below, so implementing either adds only the
    /// type itself.
    /// </summary>
    public interface IBrowserEvents
    {
    }

    public interface IWhiteboardEvents
    {
    }

    /// <summary>
    /// A single parameterless method, so an implementer decides for itself which events to raise
    /// and when.
    /// </summary>
    public interface ICustomEventRaiser
    {
        void RaiseCustomEvents();
    }
}
