// 효과음 채널 (Five): Sound_Effect 와 같다.
public class Sound_Effect_Five : Sound_Effect
{
	static Sound_Effect_Five _instance;
	public static new Sound_Effect_Five Instance { get { return GetChannel(ref _instance); } }
}
