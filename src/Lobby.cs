namespace SteamSDK
{
    /// <summary>
    /// A lobby, known by its 64-bit ID
    /// </summary>
    public struct Lobby
    {
        public ulong LobbyId;
    };
}
