// 효과음 채널 (Six): Sound_Effect 와 같다.
public class Sound_Effect_Six : Sound_Effect
{
	static Sound_Effect_Six _instance;
	public static new Sound_Effect_Six Instance { get { return GetChannel(ref _instance); } }
}
