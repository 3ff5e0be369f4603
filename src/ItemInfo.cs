// One piece of equipment in the bag (weapon, shield or dress): item number, bag slot, durability, enchant and options.
public class ItemInfo
{
	public int no;

	public int idx;

	public int durability;

	public int enchant;

	public int option_index_01;

	public int option_index_02;

	public int option_index_03;

	public int option_value_01;

	public int option_value_02;

	public int option_value_03;
}
