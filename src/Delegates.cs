namespace SteamSDK
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Notification that an asynchronous request has completed
    /// </summary>
    /// <param name="data">The data returned by the request</param>
    /// <param name="result">The result of the request</param>
    public delegate void CompletedDelegate<TData>(TData data, Result result);

    /// <summary>
    /// Notification that a connection to another player has failed
    /// </summary>
    /// <param name="remoteUserId">The remote user</param>
    /// <param name="error">A detailed error code</param>
    public delegate void ConnectionFailed(ulong remoteUserId, P2PSessionErrorEnum error);

    /// <summary>
    /// Notification that a chat message from a user in a given lobby is available
    /// </summary>
    /// <param name="lobby">The lobby ID</param>
    /// <param name="steamIDUser">The sender</param>
    /// <param name="chatEntryType">The type of message</param>
    /// <param name="chatID">The chat ID</param>
    public delegate void LobbyChatMsgDelegate(Lobby lobby, ulong steamIDUser, byte chatEntryType, uint chatID);

    /// <summary>
    /// Notification that the list of users in a lobby has changed
    /// </summary>
    /// <param name="lobby">The lobby</param>
    /// <param name="changedUser">The user associated with the change</param>
    /// <param name="makingChangeUser">The active player who made the change</param>
    /// <param name="stateChange">What about the state has changed</param>
    public delegate void LobbyChatUpdateDelegate(Lobby lobby, ulong changedUser, ulong makingChangeUser, ChatMemberStateChangeEnum stateChange);

    /// <summary>
    /// Notification that the status of a Lobby or Lobby member has been updated
    /// </summary>
    /// <param name="success">Whether the update succeeded</param>
    /// <param name="lobby">The Lobby</param>
    /// <param name="memberOrLobby">The member or lobby that has been updated</param>
    public delegate void LobbyDataUpdate([MarshalAs(UnmanagedType.U1)] bool success, Lobby lobby, ulong memberOrLobby);

    /// <summary>
    /// Information about a Lobby entry request response
    /// </summary>
    public struct LobbyEnterInfo
    {
        public Lobby Lobby;
        public LobbyEnterResponseEnum EnterState;
        /// <summary>
        /// This field carries no MarshalAs attribute, unlike the success flag on LobbyDataUpdate.
        /// </summary>
        public bool IsLocked;
        public uint Permissions;
    };
}
