// Stand-in for the Naver Cafe SDK's GLink (community widget): not here; it keeps the settings it is given and opens nothing.
public class GLink
{
	static GLink s_instance;

	public bool m_bUseWidgetVideoRecord;
	public bool m_bShowWidgetWhenUnloadSDK;
	public string m_szChannelCode;
	public bool m_bHomeShown;
	public bool m_bWidgetStarted;

	public static GLink sharedInstance()
	{
		if (s_instance == null)
		{
			s_instance = new GLink();
		}
		return s_instance;
	}

	public void setUseWidgetVideoRecord(bool use) { m_bUseWidgetVideoRecord = use; }
	public void setShowWidgetWhenUnloadSDK(bool show) { m_bShowWidgetWhenUnloadSDK = show; }
	public void setChannelCode(string channelCode) { m_szChannelCode = channelCode; }
	public void executeHome() { m_bHomeShown = true; }
	public void startWidget() { m_bWidgetStarted = true; }
}
