// 출석 도장 연출용 TweenScale: 보일 때마다 처음부터 다시 재생하고, 끝나면 스스로 꺼진다.
public class tweenScale_Sub : TweenScale
{
	void OnEnable()
	{
		ResetToBeginning();
	}
}
