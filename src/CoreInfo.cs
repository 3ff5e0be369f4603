// One core (orb) slot: its level, 0 when the slot is empty.
public class CoreInfo
{
	public int m_iCoreLevel;
}
