using UnityEngine;
using SimpleJSON;

// The client of the attendance stamp: DailyStamp stamps today (once a day) and tells the day of the stamp.
public class WebLink_Daily
{
	private static WebLink_Daily _instance;
	public static WebLink_Daily Instance { get { if (_instance == null) _instance = new WebLink_Daily(); return _instance; } }

	public int AttenceDay;
	// the answer came
	public bool AttenCheckSuccess;
	// today's stamp is new
	public bool AttenCheckFlag;

	public void DailyStamp()
	{
		JSONNode node = WebLink_Shop.Post("DailyStamp", string.Empty);
		if (node == null)
			return;
		AttenceDay = node["day"].AsInt;
		AttenCheckFlag = node["new"].AsBool;
		AttenCheckSuccess = true;
	}
}
