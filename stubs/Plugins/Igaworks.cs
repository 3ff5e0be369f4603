// Stand-in for the IGAWorks Unity plug-in (IgaworksUnityAOS): analytics/push service that is not here; calls are
// recorded and go nowhere.
using System.Collections.Generic;

namespace IgaworksUnityAOS
{
	public static class IgaworksUnityPluginAOS
	{
		public delegate void EnableServiceHandler(bool enabled);

		// Raised by the service when push is switched; nothing here switches it.
		public static event EnableServiceHandler OnEnableService;

		// What the game told the service, in order.
		public static readonly List<string> m_lstCalls = new List<string>();

		public static class Common
		{
			public static void startSession() { m_lstCalls.Add("startSession"); }
			public static void endSession() { m_lstCalls.Add("endSession"); }
			public static void setUserId(string userId) { m_lstCalls.Add("setUserId " + userId); }
		}

		public static class Adbrix
		{
			public static void firstTimeExperience(string activity) { m_lstCalls.Add("firstTimeExperience " + activity); }
		}

		public static class LiveOps
		{
			public static void initialize() { m_lstCalls.Add("LiveOps.initialize"); }
		}
	}
}
