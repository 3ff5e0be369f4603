// 알림 종류 (GlobalToast.ShowGlobalToast 의 첫 인자). 보통 글꼴 알림 = 121.
public class GlobalToastMgr
{
	public enum TOAST_TYPE
	{
		NORMAL_FONT = 121
	}
}
