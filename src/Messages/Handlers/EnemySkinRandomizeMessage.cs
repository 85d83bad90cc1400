/*
 * Applies a remote enemy revive and skin randomization. CompressData writes a one-byte user id,
 * then the group id, and ReadData must read them back in that same order. It then revives the
 * group's enemy with the shared ignore flag raised, so the local Resurrect patch does nothing.
 */
using Discord;
using HBMP.Object;
using HBMP.Patches;
using MelonLoader;

namespace HBMP.Messages.Handlers
{
    public class EnemySkinRandomizeMessage : MessageReader
    {
        public override PacketByteBuf CompressData(MessageData messageData)
        {
            EnemySkinRandomizeData socketData = (EnemySkinRandomizeData)messageData;

            PacketByteBuf writer = new PacketByteBuf();

            // The long user id shrinks to one byte through the lobby mapping, and the reader maps
            // it back.
            writer.WriteByte(DiscordIntegration.GetByteId(socketData.userId));
            writer.WriteUShort(socketData.groupId);

            writer.create();
            return writer;
        }

        public override void ReadData(PacketByteBuf packetByteBuf, long sender)
        {
            long senderId = DiscordIntegration.GetLongId(packetByteBuf.ReadByte());
            ushort groupId = packetByteBuf.ReadUShort();

            EnemyRoot objectToRandomizeSkin = null;

            // Only the first object in the group with an EnemyRoot is used. If none has one, the
            // target stays null and nothing happens.
            foreach(SyncedObject relatedSyncedObject in SyncedObject.relatedSyncedObjects[groupId])
            {
                if (SyncedObject.FindEnemyRoot(relatedSyncedObject.gameObject))
                {
                    objectToRandomizeSkin = SyncedObject.FindEnemyRoot(relatedSyncedObject.gameObject);
                    break;
                }
            }

            if(objectToRandomizeSkin != null)
            {
                // This is set before Resurrect because the Harmony postfix runs inside that call
                // and checks this flag.
                PatchVariables.shouldIgnoreRessurect = true;

                //Revive completly
                objectToRandomizeSkin.Ressurector.Resurrect();

                //Now randomize his skin
                MelonCoroutines.Start(PatchCoroutines.RandomizeNPCSkin(objectToRandomizeSkin.SkinChanger));

                // Once cleared, later local resurrections start the skin-wait coroutine again.
                PatchVariables.shouldIgnoreRessurect = false;
            }
        }
    }

    public class EnemySkinRandomizeData : MessageData
    {
        public long userId;
        public ushort groupId;
    }
}
