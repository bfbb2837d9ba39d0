/*
 * Static flag that the Menu and DogSelection buttons clear or set.
 */
using UnityEngine;

public class SliderController : MonoBehaviour
{
    public static bool dogSelection;
}
