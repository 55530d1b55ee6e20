/*
 * Arms the player at scene start with the weapon index saved under WEAPONID, which defaults to 0
 * and must lie within the weapons array. It caches each weapon's WeaponBehavior, activates the
 * chosen weapon and marks it as held, hides the unarmed object, then calls selectFirstWeapon on
 * PlayerWeapons.
 */
using UnityEngine;

public class SelectWeapon : MonoBehaviour
{
    public GameObject[] weapons;
    WeaponBehavior[] weaponScript;
    public GameObject unarmed;
    public GameObject playeWeaponObject;
    PlayerWeapons playerWeaponScript;
    int WeaponValue;
    // Start is called before the first frame update
    void Start()
    {
        WeaponValue = PlayerPrefs.GetInt(Constants.WEAPONID, 0);
        weaponScript = new WeaponBehavior[weapons.Length];

        for (int i = 0; i < weapons.Length; i++)
        {
            weaponScript[i] = weapons[i].GetComponent<WeaponBehavior>();


        }
        playerWeaponScript = playeWeaponObject.GetComponent<PlayerWeapons>();
        weapons[WeaponValue].SetActive(true);
        weaponScript[WeaponValue].unarmed = false;
        weaponScript[WeaponValue].haveWeapon = true;
        unarmed.SetActive(false);
        playerWeaponScript.selectFirstWeapon();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
