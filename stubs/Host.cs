// Plain stand-ins for the host's classes, with only the members the mod calls.
using System.Collections;
using System.Collections.Generic;
using HarmonyLib;
using UnityEngine;

namespace UnityEngine
{
    public class GameObject
    {
        public List<MonoBehaviour> components = new();

        /// <summary>
        /// Returns the first listed component of type T, or null when none matches.
        /// </summary>
        public T GetComponent<T>() => (T)(object)components.Find(component => component is T);
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;

        /// <summary>
        /// Only a null check, whereas Unity's bool conversion also gives false for destroyed
        /// objects.
        /// </summary>
        public static implicit operator bool(MonoBehaviour behaviour) => behaviour != null;
    }
}

namespace MelonLoader
{
    public class MelonMod
    {
        /// <summary>
        /// Patches the mod's assembly in the constructor, whereas MelonLoader applies a mod's
        /// Harmony patches itself when it loads the mod.
        /// </summary>
        public MelonMod() => new Harmony(GetType().FullName).PatchAll(GetType().Assembly);
    }

    public class MelonCoroutines
    {
        public static IEnumerator Start(IEnumerator routine)
        {
            // Runs the routine to the end at once and ignores what each yield waits for, whereas
            // MelonLoader steps it across frames.
            while (routine.MoveNext()) { }
            return routine;
        }
    }
}

namespace Discord
{
    public class Lobby
    {
        public static List<long> members = new();
        public static event System.Action<long, byte[]> OnNetworkMessage;

        /// <summary>
        /// Calls the local handlers at once instead of sending the data over Discord's lobby
        /// network.
        /// </summary>
        public static void SendNetworkMessage(long sender, byte[] data) => OnNetworkMessage?.Invoke(sender, data);
    }
}

public class EnemyRoot : MonoBehaviour
{
    public Ressurector Ressurector;
    public SkinChanger SkinChanger;
}

public class Ressurector : MonoBehaviour
{
    public void Resurrect() { }
}

public class SkinChanger : MonoBehaviour
{
    public int skinChanges;

    public void RandomizeSkin() => skinChanges++;
}
