/*
 * Keeps an alive flag, and Awake stores the newest instance in a static field.
 */
using UnityEngine;

public class BirdScript : MonoBehaviour
{
    public static BirdScript instance;
    public bool isAlive = true;

    private void Awake()
    {
        BirdScript.instance = this;
    }
}
