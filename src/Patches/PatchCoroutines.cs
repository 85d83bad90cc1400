/*
 * Coroutines that act after one yield: one randomizes an NPC's skin, the other sends a skin
 * randomize message for each synced group holding the given enemy.
 */
using System.Collections;
using HBMP.Messages.Handlers;
using HBMP.Object;

namespace HBMP.Patches
{
    public class PatchCoroutines
    {
        public static IEnumerator RandomizeNPCSkin(SkinChanger skinChanger)
        {
            yield return null;
            skinChanger.RandomizeSkin();
        }

        public static IEnumerator WaitForNPCSkinChange(EnemyRoot enemyRoot)
        {
            yield return null;
            foreach (ushort groupId in SyncedObject.relatedSyncedObjects.Keys)
            {
                if (SyncedObject.relatedSyncedObjects[groupId].Exists(syncedObject => SyncedObject.FindEnemyRoot(syncedObject.gameObject) == enemyRoot))
                {
                    // Sends one message per matching group, with the local user as both the sender
                    // and the userId in the data.
                    Discord.Lobby.SendNetworkMessage(DiscordIntegration.currentUserId, new EnemySkinRandomizeMessage().CompressData(new EnemySkinRandomizeData { userId = DiscordIntegration.currentUserId, groupId = groupId }).bytes);
                }
            }
        }
    }

    public class PatchVariables
    {
        public static bool shouldIgnoreRessurect;
    }
}
