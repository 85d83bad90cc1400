/*
 * Moves the player by cloning the object named "[HARD BULLET PLAYER]" at the given position with
 * no rotation, then destroying the original.
 */
using MelonLoader;
using UnityEngine;

namespace HBMP.Utils
{
    public class PlayerUtils
    {
        public static void TeleportPlayer(Vector3 pos)
        {
            GameObject objectToCopy = GameObject.Find("[HARD BULLET PLAYER]");
            
            GameObject newPlayer = GameObject.Instantiate(
                objectToCopy,
                pos,
                Quaternion.identity
            );

            GameObject.Destroy(objectToCopy);
            
            // Instantiate adds a "(Clone)" suffix to the copy's name, so the exact name is
            // restored to keep later GameObject.Find lookups for it working.
            newPlayer.name = "[HARD BULLET PLAYER]";
        }
    }
}
