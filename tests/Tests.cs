/*
 * Resurrects an enemy in synced group 1 before and after joining lobby 42, and passes only if its
 * skin was randomized exactly once.
 */
#:project ../HBMP.csproj
#:property PublishAot=false
using HBMP;
using HBMP.Object;
using UnityEngine;

// Constructing the mod applies its Harmony patches.
new HBMPMod();
GameObject enemy = new GameObject();
EnemyRoot enemyRoot = new EnemyRoot { Ressurector = new Ressurector { gameObject = enemy }, SkinChanger = new SkinChanger() };
enemy.components.Add(enemyRoot);
SyncedObject.relatedSyncedObjects[1] = [new SyncedObject { gameObject = enemy }];
enemyRoot.Ressurector.Resurrect();
DiscordIntegration.JoinLobby(42);
enemyRoot.Ressurector.Resurrect();
int failed = enemyRoot.SkinChanger.skinChanges == 1 ? 0 : 1;
Console.WriteLine($"{1 - failed} passed, {failed} failed");
return failed;
