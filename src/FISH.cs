// Text index of the MESSEGE table for fishing (numbered after the highest index the files use).
public enum FISH
{
	NO_FOOD = 411,
}
