// Text indices of the MESSEGE table for woodcutting (numbered after the highest index the files use).
public enum TREE
{
	TIRED = 431,
	COMMENT1,
	COMMENT2,
	COMMENT3,
	CANCLE,
}
