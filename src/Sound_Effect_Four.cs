// 효과음 채널 (Four): Sound_Effect 와 같다.
public class Sound_Effect_Four : Sound_Effect
{
	static Sound_Effect_Four _instance;
	public static new Sound_Effect_Four Instance { get { return GetChannel(ref _instance); } }
}
