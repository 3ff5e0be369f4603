// 효과음 채널 (Second): Sound_Effect 와 같다.
public class Sound_Effect_Second : Sound_Effect
{
	static Sound_Effect_Second _instance;
	public static new Sound_Effect_Second Instance { get { return GetChannel(ref _instance); } }
}
