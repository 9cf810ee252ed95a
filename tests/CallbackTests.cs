/*
 * Checks, one callback delegate type per test, that a handler receives exactly the arguments it is
 * invoked with, by capturing them into locals or lists and asserting afterwards. The cases follow
 * the example program: combined flags for chat updates, integer entry types read as
 * ChatEntryTypeEnum, lobby-versus-member data updates, lobby entry completion with its info and
 * result, and peer connection failures. A last test pins the numeric values of the lobby filter
 * enums. The only shared state is the read-only TestLobby.
 */
namespace SteamSDK.Tests
{
    using System;
    using System.Collections.Generic;
    using Xunit;

    /// <summary>
    /// Each test handles a callback as a game does, raised here as Steam's client API would
    /// </summary>
    public class CallbackTests
    {
        private static readonly Lobby TestLobby = new Lobby { LobbyId = 109775241021923456UL };

        [Fact]
        public void LobbyChatUpdateCarriesSeveralFlags()
        {
            // Zero means no flag set, so the asserts pass only if the handler stored what it was
            // given.
            ChatMemberStateChangeEnum seen = 0;
            LobbyChatUpdateDelegate handler = (lobby, changedUser, makingChangeUser, stateChange) => seen = stateChange;

            handler(TestLobby, 7, 8, ChatMemberStateChangeEnum.Left | ChatMemberStateChangeEnum.Kicked);

            Assert.True((seen & ChatMemberStateChangeEnum.Left) != 0);
            Assert.True((seen & ChatMemberStateChangeEnum.Kicked) != 0);
            Assert.False((seen & ChatMemberStateChangeEnum.Banned) != 0);
        }

        [Fact]
        public void LobbyChatMsgEntryTypeReadsAsEnum()
        {
            var types = new List<ChatEntryTypeEnum>();
            LobbyChatMsgDelegate handler = (lobby, steamIDUser, chatEntryType, chatID) => types.Add((ChatEntryTypeEnum)chatEntryType);

            // The values 1 and 4 map to ChatMsg and Emote. The cast of 5 still succeeds because a
            // C# enum holds any value of its underlying type, and IsDefined then rejects it.
            handler(TestLobby, 7, 1, 0);
            handler(TestLobby, 7, 4, 1);
            handler(TestLobby, 7, 5, 2);

            Assert.Equal(ChatEntryTypeEnum.ChatMsg, types[0]);
            Assert.Equal(ChatEntryTypeEnum.Emote, types[1]);
            Assert.False(Enum.IsDefined(typeof(ChatEntryTypeEnum), types[2]));
        }

        [Fact]
        public void LobbyDataUpdateTellsLobbyFromMember()
        {
            var updates = new List<string>();
            LobbyDataUpdate handler = (success, lobby, memberOrLobby) =>
                updates.Add((memberOrLobby == lobby.LobbyId ? "lobby" : "member") + " " + success);

            // Passing the lobby's own ID yields "lobby"; 7 differs and yields "member".
            handler(true, TestLobby, TestLobby.LobbyId);
            handler(false, TestLobby, 7);

            Assert.Equal(new[] { "lobby True", "member False" }, updates);
        }

        [Fact]
        public void LobbyEnterCompletesWithInfoAndResult()
        {
            // The default has zeroed fields, so each assert below proves the handler copied the
            // passed info.
            LobbyEnterInfo seen = default(LobbyEnterInfo);
            Result seenResult = 0;
            CompletedDelegate<LobbyEnterInfo> handler = (data, result) => { seen = data; seenResult = result; };

            handler(new LobbyEnterInfo { Lobby = TestLobby, EnterState = LobbyEnterResponseEnum.Success, IsLocked = true, Permissions = 3 }, Result.OK);

            Assert.Equal(TestLobby.LobbyId, seen.Lobby.LobbyId);
            Assert.Equal(LobbyEnterResponseEnum.Success, seen.EnterState);
            Assert.True(seen.IsLocked);
            Assert.Equal(3u, seen.Permissions);
            Assert.Equal(Result.OK, seenResult);

            // A second call overwrites both captures, showing a failed entry arrives the same way.
            handler(new LobbyEnterInfo { Lobby = TestLobby, EnterState = LobbyEnterResponseEnum.Full }, Result.Fail);

            Assert.Equal(LobbyEnterResponseEnum.Full, seen.EnterState);
            Assert.Equal(Result.Fail, seenResult);
        }

        [Fact]
        public void ConnectionFailedHandsUserAndError()
        {
            ulong seenUser = 0;
            // Starting from None makes the Timeout assert depend on the handler's write.
            P2PSessionErrorEnum seenError = P2PSessionErrorEnum.None;
            ConnectionFailed handler = (remoteUserId, error) => { seenUser = remoteUserId; seenError = error; };

            handler(76561198000000001UL, P2PSessionErrorEnum.Timeout);

            Assert.Equal(76561198000000001UL, seenUser);
            Assert.Equal(P2PSessionErrorEnum.Timeout, seenError);
        }

        [Fact]
        public void LobbyFiltersCarryNativeNumbers()
        {
            // EqualToOrLessThan is -2, so these filters mix negative and positive values around
            // Equal at 0.
            Assert.Equal(-2, (int)LobbyComparison.LobbyComparisonEqualToOrLessThan);
            Assert.Equal(0, (int)LobbyComparison.LobbyComparisonEqual);
            Assert.Equal(3, (int)LobbyComparison.LobbyComparisonNotEqual);
            Assert.Equal(0, (int)LobbyDistanceFilter.LobbyDistanceFilterClose);
            Assert.Equal(3, (int)LobbyDistanceFilter.LobbyDistanceFilterWorldwide);
        }
    }
}
