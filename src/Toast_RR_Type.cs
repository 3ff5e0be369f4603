// 알림 위치 종류: TOP_CENTER = 화면 위 가운데.
public enum Toast_RR_Type
{
	TOP_CENTER = 1
}
