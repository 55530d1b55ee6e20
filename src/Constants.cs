/// <summary>
/// Keys for saved integer settings; BUYWEAPON takes a weapon index after it, as in BuyWeapon0.
/// </summary>
public class Constants
{
    public const string BUYWEAPON = "BuyWeapon";
    public const string LEVELIDMAX = "LevelIdMax";
    public const string LEVELID = "LevelId";
    public const string WEAPONID = "WeaponId";
    public const string MYXP = "MyXp";
}
