// 효과음 채널 (Third): Sound_Effect 와 같다.
public class Sound_Effect_Third : Sound_Effect
{
	static Sound_Effect_Third _instance;
	public static new Sound_Effect_Third Instance { get { return GetChannel(ref _instance); } }
}
