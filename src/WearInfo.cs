// What the player wears: item number (No) and bag slot (idx) of each equipment part; shieldNo counts from 301.
public class WearInfo
{
	public int weaponNo;

	public int weapon_idx;

	public int shieldNo;

	public int shield_idx;

	public int dressNo;

	public int dress_idx;

	public int costumeNo;

	public int hatNo;

	public int wingNo;

	public int decorationNo;

	public int vehicleNo;
}
