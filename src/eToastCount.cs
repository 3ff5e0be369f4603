// 알림 종류: up = 아래에서 떠오르는 보통 알림 (121).
public enum eToastCount
{
	up = 121
}
