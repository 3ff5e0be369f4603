// Text indices of the CONTENTS table (house names and materials). The table is missing, so the
// values are numbered after the highest index the files use.
public enum CONTENTS
{
	NAME_HOUSE1 = 301,
	NAME_HOUSE2,
	NAME_HOUSE3,
	NAME_HOUSE4,
	NAME_HOUSE5,
	MAT01_HOUSE1,
	MAT01_HOUSE3,
	MAT01_HOUSE4,
	MAT01_HOUSE5,
	MAT02_HOUSE1,
	MAT02_HOUSE3,
	MAT02_HOUSE4,
	MAT02_HOUSE5,
}
