/*
 * Static time and mission bonuses that the HUD shows as text.
 */
using UnityEngine;

public class MissionComplete : MonoBehaviour
{
    public static int timeBonus;
    public static int missionCompleteBonus;
}
