/*
 * Static bomb flag; the tests set it to show the bomb prompts.
 */
using UnityEngine;

public class MineDefuse : MonoBehaviour
{
    public static bool bombCheck;
}
