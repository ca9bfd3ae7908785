/*
 * Spawns a bonus prefab on a repeating timer at this object's x position and a random height,
 * parented under spawnParent, but only while the bird is alive. The static instance lets other
 * code restart or stop the timer.
 */
using UnityEngine;

public class BonusSpawnerScript : MonoBehaviour
{
    public static BonusSpawnerScript instance;
    public GameObject prefab;
    public GameObject spawnParent;

    private float repeatRateSec = 8f;
    private float spawnTimeSec = 5f;

    public float RepeatRateSec { get { return repeatRateSec; } set { repeatRateSec = value; } }
    public float SpawnTimeSec { get { return spawnTimeSec; } set { spawnTimeSec = value; } }

    private void Awake()
    {
        if (BonusSpawnerScript.instance == null)
        {
            BonusSpawnerScript.instance = this;
        }
    }

    private void Start()
    {
        StartInvokeBonus();
    }

    private void Spawn() //create bonuses
    {
        float maxY = 3f;
        float minY = -3f;

        // This is checked on each tick rather than stopping the timer, so after the bird dies the
        // repeating call keeps running but creates nothing.
        if (BirdScript.instance.isAlive)
        {
            var _position = new Vector3(transform.position.x, Random.Range(maxY, minY), 0f);
            var _bonus = Instantiate(prefab, _position, Quaternion.identity);
            _bonus.transform.parent = spawnParent.transform;
        }
    }

    /// <summary>
    /// Any running timer is cancelled first, so calling this twice never stacks two timers. With
    /// the defaults, the first spawn comes at 5 s and later ones every 8 s.
    /// </summary>
    public void StartInvokeBonus()
    {
        // "Spawn" is found by name, and the timings are read only here, so changes apply after a
        // restart.
        CancelInvokeBonus();
        InvokeRepeating("Spawn", this.spawnTimeSec, this.repeatRateSec);
    }

    public void CancelInvokeBonus()
    {
        CancelInvoke("Spawn");
    }
}
