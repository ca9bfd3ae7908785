/*
 * Checks on the stub clock that a spawner built while the bird is dead, then restarted with a
 * one-second SpawnTimeSec, leaves exactly two children under spawnParent.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class BonusSpawnerTests
{
    [TestMethod]
    public void SpawnsWhileTheBirdLivesAndRestartsOnce()
    {
        var bird = new BirdScript { isAlive = false };
        var spawnParent = new GameObject();
        new BonusSpawnerScript { prefab = new(), spawnParent = spawnParent };
        Time.Advance(5f);
        bird.isAlive = true;
        BonusSpawnerScript.instance.SpawnTimeSec = 1f;
        BonusSpawnerScript.instance.StartInvokeBonus();
        Time.Advance(9f);
        Assert.HasCount(2, spawnParent.transform);
    }
}
