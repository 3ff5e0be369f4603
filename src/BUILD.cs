// Text indices of the MESSEGE table for building. The table is missing, so the values are
// numbered after the highest index the files use.
public enum BUILD
{
	NEED_MAT01 = 401,
	NEED_MAT02,
	UPGRADE_BUILD,
}
