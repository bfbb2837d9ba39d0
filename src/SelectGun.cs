using UnityEngine;

public class SelectGun : MonoBehaviour
{
    /// <summary>
    /// The reward of a rewarded video watched to the end: one more magazine for the selected gun.
    /// </summary>
    public void WeaponAmmoAddedOnWatchVideo()
    {
        GuiController.gunAmmo += 30;
    }
}
