/*
 * Keeps synced objects grouped by a ushort group id and finds a game object's EnemyRoot component.
 */
using System.Collections.Generic;
using UnityEngine;

namespace HBMP.Object
{
    public class SyncedObject : MonoBehaviour
    {
        public static Dictionary<ushort, List<SyncedObject>> relatedSyncedObjects = new();

        public static EnemyRoot FindEnemyRoot(GameObject gameObject) => gameObject.GetComponent<EnemyRoot>();
    }
}
