// The enemy respawn speed level of one field, kept by its upgrade material's item number.
public class MapInfo
{
	public int _respawn_Speed;
}
