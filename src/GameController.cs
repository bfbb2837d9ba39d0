/*
 * Static enemy total and timer, set by the example and tests.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
    public static int TotalEnemies;
    public static float timeCount;
}
