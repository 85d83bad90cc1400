/*
 * Joins the local user to the lobby and converts between long user ids and their byte index in the
 * shared member list.
 */
using Discord;
using HBMP.Messages;
using HBMP.Messages.Handlers;

namespace HBMP
{
    public class DiscordIntegration
    {
        public static bool hasLobby;
        public static long currentUserId;

        public static void JoinLobby(long userId)
        {
            currentUserId = userId;
            Lobby.members.Add(userId);
            Lobby.OnNetworkMessage += (sender, data) => new EnemySkinRandomizeMessage().ReadData(new PacketByteBuf(data), sender);
            hasLobby = true;
        }

        /// <summary>
        /// An id not in the list gives IndexOf -1, which the byte cast turns into 255.
        /// </summary>
        public static byte GetByteId(long longId) => (byte)Lobby.members.IndexOf(longId);

        public static long GetLongId(byte byteId) => Lobby.members[byteId];
    }
}
