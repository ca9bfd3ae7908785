/*
 * Runs a bird and spawner for 30 clock seconds, then prints each child's position under
 * spawnParent.
 */
using UnityEngine;

new BirdScript();
var spawnParent = new GameObject();
new BonusSpawnerScript { prefab = new(), spawnParent = spawnParent };
Time.Advance(30f);
foreach (var bonus in spawnParent.transform)
{
    System.Console.WriteLine(bonus.position);
}
