// 효과음 채널 (Eight): Sound_Effect 와 같다.
public class Sound_Effect_Eight : Sound_Effect
{
	static Sound_Effect_Eight _instance;
	public static new Sound_Effect_Eight Instance { get { return GetChannel(ref _instance); } }
}
