/*
 * Builds one lobby and, for each lobby and networking callback delegate type, defines a handler
 * that prints to the console and calls it directly with sample arguments. Chat updates decode the
 * state-change flags one bit at a time. Chat messages print an entry type's name only when its
 * integer maps to a defined ChatEntryTypeEnum member. Data updates tell a lobby from a member by
 * comparing IDs. Handlers share only the lobby value.
 */
namespace SteamSDK.Example
{
    using System;

    /// <summary>
    /// Stands in for Steam's client API: raises each callback once or twice with made-up values
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var lobby = new Lobby { LobbyId = 109775241021923456UL };

            // Each flag is tested with its own bitwise AND, so the call below, which passes Left
            // and Kicked together, prints true, true and false.
            LobbyChatUpdateDelegate chatUpdate = (l, changedUser, makingChangeUser, stateChange) =>
                Console.WriteLine("Chat update: user {0} left: {1}, kicked: {2}, banned: {3}", changedUser,
                    (stateChange & ChatMemberStateChangeEnum.Left) != 0, (stateChange & ChatMemberStateChangeEnum.Kicked) != 0,
                    (stateChange & ChatMemberStateChangeEnum.Banned) != 0);
            chatUpdate(lobby, 7, 8, ChatMemberStateChangeEnum.Left | ChatMemberStateChangeEnum.Kicked);

            // The entry type is cast to int for Enum.IsDefined; 1 names a member, while 5 has none
            // (the tests check the same), so the second call prints the fallback text.
            LobbyChatMsgDelegate chatMsg = (l, steamIDUser, chatEntryType, chatID) =>
                Console.WriteLine("Chat message {0} from user {1}: {2}", chatID, steamIDUser,
                    Enum.IsDefined(typeof(ChatEntryTypeEnum), (int)chatEntryType) ? ((ChatEntryTypeEnum)chatEntryType).ToString() : "no entry type " + chatEntryType);
            chatMsg(lobby, 7, 1, 0);
            chatMsg(lobby, 7, 5, 1);

            // An ID equal to the lobby's own means the lobby's data changed; any other, such as 7,
            // is read as a member.
            LobbyDataUpdate dataUpdate = (success, l, memberOrLobby) =>
                Console.WriteLine("Data update of {0} {1}: success {2}", memberOrLobby == l.LobbyId ? "lobby" : "member", memberOrLobby, success);
            dataUpdate(true, lobby, lobby.LobbyId);
            dataUpdate(false, lobby, 7);

            CompletedDelegate<LobbyEnterInfo> entered = (info, result) =>
                Console.WriteLine("Enter lobby {0}: {1}, {2}, locked {3}", info.Lobby.LobbyId, result, info.EnterState, info.IsLocked);
            entered(new LobbyEnterInfo { Lobby = lobby, EnterState = LobbyEnterResponseEnum.Success }, Result.OK);
            entered(new LobbyEnterInfo { Lobby = lobby, EnterState = LobbyEnterResponseEnum.Full, IsLocked = true }, Result.Fail);

            ConnectionFailed failed = (remoteUserId, error) => Console.WriteLine("Connection to user {0} failed: {1}", remoteUserId, error);
            failed(76561198000000001UL, P2PSessionErrorEnum.Timeout);
        }
    }
}
