/*
 * Runs after every Ressurector.Resurrect call. While in a lobby, it starts a coroutine waiting on
 * the revived enemy's skin change, unless a network-driven revive has raised the shared ignore
 * flag.
 */
using HarmonyLib;
using HBMP.Messages;
using HBMP.Object;
using UnityEngine;
using MelonLoader;

namespace HBMP.Patches
{
    [HarmonyPatch(typeof(Ressurector), "Resurrect")]
    class RessurectorPatch
    {
        public static void Postfix(Ressurector __instance)
        {
            if (DiscordIntegration.hasLobby)
            {
                if (!PatchVariables.shouldIgnoreRessurect)
                {
                    MelonCoroutines.Start(PatchCoroutines.WaitForNPCSkinChange(SyncedObject.FindEnemyRoot(__instance.gameObject)));
                }
            }
        }
    }
}
