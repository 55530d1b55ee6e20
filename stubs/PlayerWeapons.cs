// Small working replacement for the weapon scripts from outside this project.
using UnityEngine;

public class WeaponBehavior : MonoBehaviour
{
    public bool unarmed = true;
    public bool haveWeapon;
}

public class PlayerWeapons : MonoBehaviour
{
    public GameObject[] weaponOrder;
    public int currentWeapon;
    public void selectFirstWeapon() => currentWeapon = System.Array.FindIndex(weaponOrder, w => w.GetComponent<WeaponBehavior>().haveWeapon);
}
