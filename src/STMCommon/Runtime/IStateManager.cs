using System;
using STM.Events;
using STM.Enums;
using STM.Objects;

namespace STM
{
	/// <summary>
	/// Connect returns false both when it fails and when already connected. Read Connected to tell
	/// the two apart. With only two arguments, the string is a domain postfix and the address comes
	/// from the config file, so do not pass an address there. Passing null as the third argument
	/// selects the string overload, because null converts to string but not to bool.
	/// </summary>
	public interface IStateManager
	{
        /// <summary>
        /// An object containing events that can be listened to get info about the state manager cache
        /// </summary>
        IStateManagerEvents Events { get; }

        /// <summary>
        /// Connects the state manager.
        /// </summary>
        /// <param name="a_UserType">Type of the user.</param>
        /// <param name="a_strAddress">The address to connect to.</param>
        /// <param name="a_strDomainPostfix">A postfix added to the domain.</param>
        /// <param name="a_AddressType">Type of the address given in a_strAddress</param>
        /// <returns>true if success, false if connecion fails or already connected</returns>
        bool Connect(UserType a_UserType, string a_strAddress, string a_strDomainPostfix, CMCCommon.AddressType a_AddressType);

        /// <summary>
        /// Connects the state manager.
        /// </summary>
        /// <param name="a_UserType">Type of the user.</param>
        /// <param name="a_strAddress">The address to connect to.</param>        
        /// <param name="a_bRandomDomain">If true, a random domain postfix will be added.</param>
        /// <param name="a_AddressType">Type of the address given in a_strAddress</param>
        /// <returns>true if success, false if connecion fails or already connected</returns>
        bool Connect(UserType a_UserType, string a_strAddress, bool a_bRandomDomain, CMCCommon.AddressType a_AddressType);

        /// <summary>
        /// Connects the state manager.
        /// </summary>
        /// <param name="a_UserType">Type of the user.</param>
        /// <param name="a_strAddress">The address.</param>
        /// <param name="a_strDomainPostfix">A postfix added to the domain.</param>
        /// <returns>true if success, false if connecion fails or already connected</returns>
        bool Connect(UserType a_UserType, string a_strAddress, string a_strDomainPostfix);

        /// <summary>
        /// Connects the state manager.
        /// </summary>
        /// <param name="a_UserType">Type of the user.</param>
        /// <param name="a_strAddress">The address.</param>        
        /// <param name="a_bRandomDomain">If true, a random domain postfix will be added.</param>
        /// <returns>true if success, false if connecion fails or already connected</returns>
        bool Connect(UserType a_UserType, string a_strAddress, bool a_bRandomDomain);

        /// <summary>
        /// Connects the state manager using config file address.
        /// </summary>
        /// <param name="a_UserType">Type of the user.</param>
        /// <param name="a_strDomainPostfix">A postfix added to the domain.</param>
        /// <returns>true if success, false if connecion fails or already connected</returns>
        bool Connect(UserType a_UserType, string a_strDomainPostfix);

        /// <summary>
        /// Connects the state manager using config file address.
        /// </summary>
        /// <param name="a_UserType">Type of the user.</param>
        /// <param name="a_bRandomDomain">If true, a random domain postfix will be added.</param>        
        /// <returns>true if success, false if connecion fails or already connected</returns>
        bool Connect(UserType a_UserType, bool a_bRandomDomain);

        /// <summary>
        /// If it is warning that you will be disconnected,and if you click okay,then forcefully connect with new credentials.
        /// </summary>        
        void ForceReconnect();

        /// <summary>
        /// Set Credentials for Crossroad
        /// </summary>
        string CrossroadName { get; set; }
        int ConnectByCrossroadName { get; set; }

        /// <summary>
        /// Disconnects.
        /// </summary>
        /// <returns>true is success, false if disconnection failed.</returns>
        bool Disconnect();

        /// <summary>
        /// Gets a value indicating whether this instance is connected.
        /// </summary>
        /// <value><c>true</c> if connected; otherwise, <c>false</c>.</value>
        bool Connected { get; }

        /// <summary>
        /// Who ams I.
        /// </summary>
        /// <param name="a_pUser">The user object.</param>
        /// <returns>true if success</returns>
        bool WhoAmI(ref IUser a_pUser);

        /// <summary>
        /// Gets the state manager version info.
        /// </summary>
        /// <returns></returns>
        IVersionInfo Version();

        /// <summary>
        /// Shuts down the state manager.
        /// </summary>
        /// <returns>true if success.</returns>
        bool Shutdown();

        /// <summary>
        /// Gets the class room interface by name
        /// </summary>
        /// <param name="a_strName">Name of the class room.</param>
        /// <returns>class room interface</returns>
        IClassRoom GetClassRoomInterface(string a_strName);

        /// <summary>
        /// Gets the class room list interface.
        /// </summary>
        /// <value>The class room list interface.</value>
        IClassRoomList ClassRoomListInterface { get; }

        /// <summary>
        /// Gets the interface for the last class room current user was joined to.
        /// </summary>
        /// <value>The last class room interface.</value>
        IClassRoom LastClassRoomInterface { get; }        

        /// <summary>
        /// Gets the common operations interface.
        /// </summary>
        /// <value>The common operations interface.</value>
        OperationInterfaces.ICommonOperations CommonOperationsInterface { get; }

        /// <summary>
        /// Gets the audio operations interface.
        /// </summary>
        /// <value>The audio operations interface.</value>
        OperationInterfaces.IAudioOperations AudioOperationsInterface { get; }

        /// <summary>
        /// Gets the screen operations interface.
        /// </summary>
        /// <value>The screen operations interface.</value>
        OperationInterfaces.IScreenOperations ScreenOperationsInterface { get; }

        /// <summary>
        /// Gets the workstation operations interface.
        /// </summary>
        /// <value>The workstation operations interface.</value>
        OperationInterfaces.IWorkstationOperations WorkstationOperationsInterface { get; }

        /// <summary>
        /// Gets the browser operations interface.
        /// </summary>
        /// <value>The browser operations interface.</value>
        OperationInterfaces.IBrowserOperations BrowserOperationsInterface { get; }

        /// <summary>
        /// Gets the webcam operations interface.
        /// </summary>
        /// <value>The webcam operations interface.</value>
        OperationInterfaces.IWebcamOperations WebcamOperationsInterface { get; }

        /// <summary>
        /// Gets the marker operations interface.
        /// </summary>
        /// <value>The marker operations interface.</value>
        OperationInterfaces.IMarkerOperations MarkerOperationsInterface { get; }

        /// <summary>
        /// Gets the player operations interface.
        /// </summary>
        /// <value>The player operations interface.</value>
        OperationInterfaces.IPlayerOperations PlayerOperationsInterface { get; }

        /// <summary>
        /// Gets the mixer operations interface.
        /// </summary>
        /// <value>The mixer operations interface.</value>
        OperationInterfaces.IMixerOperations MixerOperationsInterface { get; }

        /// <summary>
        /// Gets the file operations interface.
        /// </summary>
        /// <value>The file operations interface.</value>
        OperationInterfaces.IFileOperations FileOperationsInterface { get; }

        /// <summary>
        /// Gets the streamer operations interface.
        /// </summary>
        /// <value>The streamer operations interface.</value>
        OperationInterfaces.IStreamerOperations StreamerOperationsInterface { get; }

        /// <summary>
        /// Gets the whiteboard operations interface.
        /// </summary>
        /// <value>The whiteboard operations interface.</value>
        OperationInterfaces.IWhiteboardOperations WhiteboardOperationsInterface { get; }

        /// <summary>
        /// Gets the update operations interface.
        /// </summary>
        /// <value>The update operations interface.</value>
        OperationInterfaces.IUpdateOperations UpdateOperationsInterface { get; }

        /// <summary>
        /// Gets the poll-query operations interface.
        /// </summary>
        /// <value>The poll-query operations interface.</value>
        OperationInterfaces.IPollQueryOperations PollQueryOperationsInterface { get; }

        OperationInterfaces.IRelayOperations RelayOperationsInterface { get; }
	}
}
