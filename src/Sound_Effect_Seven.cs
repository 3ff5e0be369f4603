// 효과음 채널 (Seven): Sound_Effect 와 같다.
public class Sound_Effect_Seven : Sound_Effect
{
	static Sound_Effect_Seven _instance;
	public static new Sound_Effect_Seven Instance { get { return GetChannel(ref _instance); } }
}
