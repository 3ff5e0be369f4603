// Text indices of the MESSEGE table for mining (numbered after the highest index the files use).
public enum ROCK
{
	COMMENT1 = 421,
	COMMENT2,
}
