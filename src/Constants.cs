namespace SteamSDK
{
    using System;

    /// <summary>
    /// Flags that describe what has changed about a chat room member
    /// </summary>
    [Flags]
    public enum ChatMemberStateChangeEnum
    {
        /// <summary>
        /// Each value is a separate bit, so one change can carry several flags; test with a mask
        /// rather than equality.
        /// </summary>
        Entered = 0x0001,
        Left = 0x0002,
        Disconnected = 0x0004,
        Kicked = 0x0008,
        Banned = 0x0010
    }

    /// <summary>
    /// Comparison filters usable by lobbies
    /// </summary>
    public enum LobbyComparison
    {
        /// <summary>
        /// Values are signed around zero: negatives mean "less", positives "greater", and zero is
        /// exact equality.
        /// </summary>
        LobbyComparisonEqualToOrLessThan = -2,
        LobbyComparisonLessThan = -1,
        LobbyComparisonEqual = 0,
        LobbyComparisonGreaterThan = 1,
        LobbyComparisonEqualToOrGreaterThan = 2,
        LobbyComparisonNotEqual = 3,
    }

    /// <summary>
    /// Distance filters equivelent to matchmaking filters in game
    /// </summary>
    public enum LobbyDistanceFilter
    {
        /// <summary>
        /// Ordered from nearest to widest search, so a larger value never narrows the search area.
        /// </summary>
        LobbyDistanceFilterClose = 0,
        LobbyDistanceFilterDefault = 1,
        LobbyDistanceFilterFar = 2,
        LobbyDistanceFilterWorldwide = 3,
    }

    /// <summary>
    /// No member is numbered 5, so a raw value of 5 matches no name here.
    /// </summary>
    public enum ChatEntryTypeEnum
    {
        Invalid = 0,
        ChatMsg = 1,      // Normal text message from another user
        Typing = 2,      // Another user is typing (not used in multi-user chat)
        InviteGame = 3,      // Invite from other user into that users current game
        /// <summary>
        /// Handle Emote the same way as ChatMsg.
        /// </summary>
        Emote = 4,      // text emote message (deprecated, should be treated as ChatMsg)
        LeftConversation = 6,      // user has left the conversation ( closed chat window )
        Entered = 7,      // user has entered the conversation (used in multi-user chat and group chat)
        /// <summary>
        /// For kicks and bans the attached data holds the 64-bit ID of the user who acted.
        /// </summary>
        WasKicked = 8,      // user was kicked (data: 64-bit steamid of actor performing the kick)
        WasBanned = 9,      // user was banned (data: 64-bit steamid of actor performing the ban)
        Disconnected = 10,     // user disconnected
        HistoricalChat = 11,   // a chat message from user's past history or offline message
    }

    /// <summary>
    /// The outcome of an asynchronous request
    /// </summary>
    public enum Result
    {
        OK = 1,
        Fail = 2,
        NoConnection = 3,
        AccessDenied = 15,
        Timeout = 16,
    }

    /// <summary>
    /// Why a connection to another player has failed
    /// </summary>
    public enum P2PSessionErrorEnum
    {
        None = 0,
        NotRunningApp = 1,
        NoRightsToApp = 2,
        DestinationNotLoggedIn = 3,
        Timeout = 4,
    }

    /// <summary>
    /// The response to a Lobby entry request
    /// </summary>
    public enum LobbyEnterResponseEnum
    {
        Success = 1,
        DoesntExist = 2,
        NotAllowed = 3,
        Full = 4,
        Error = 5,
        Banned = 6,
        Limited = 7,
        ClanDisabled = 8,
        CommunityBan = 9,
        MemberBlockedYou = 10,
        YouBlockedMember = 11,
    }
}
