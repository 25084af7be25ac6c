/*
 * Forwards game analytics events to the AppsFlyer SDK. The constructor starts the SDK once per
 * process, and SetInfo attaches a customer user ID. TrackEvent sends "player_level" as the SDK's
 * level-achieved event. Any other event gets an "af_" prefix on its name and on every parameter
 * key, merges the constant BI parameters with the event's own values, is sent, and is then logged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class AppsFlyerBiServiceProvider : OBi.ServiceProvider
{
	/// <summary>
	/// Static, so it is shared by all instances; any constructor call after the first skips SDK
	/// setup entirely.
	/// </summary>
	private static bool s_initialized;
	public AppsFlyerBiServiceProvider(string key, bool isDebug, string appleAppId)
	{
		if (s_initialized)
		{
			return;
		}
		AppsFlyer.setAppsFlyerKey(key);
		AppsFlyer.setIsDebug(isDebug);
		AppsFlyer.setAppID(Application.identifier);
		AppsFlyer.init(key, "AppsFlyerTrackerCallbacks");
		s_initialized = true;
	}

	public void SetInfo(string puid)
	{
		// A null or empty ID is simply not sent.
		if(!string.IsNullOrEmpty(puid)) {
			AppsFlyer.setCustomerUserID(puid);
		} 
	}

	public void TrackEvent(string eventName, Dictionary<string, string> eventValues)
	{
		switch (eventName)
		{
			case "player_level":
				TrackLevelAchieved(eventValues);
				break;
			default:
				Dictionary<string, string> _mapParameters = new Dictionary<string, string>();
				var constBi = OBi.GetConstBIParams();
				foreach (var key in constBi.Keys) {
					_mapParameters["af_" + key] = constBi[key];
				}

				// Event values are copied after the constant parameters, so a key in both takes
				// the event's value: constant level=1 and event level=3 give af_level=3.
				foreach (var key in eventValues.Keys) {
					_mapParameters["af_" + key] = eventValues[key];
				}
				
				AppsFlyer.trackRichEvent("af_" + eventName, _mapParameters);
				StringBuilder sb = new StringBuilder();
				sb.Append("[af_" + eventName +"]");
				foreach(var key in _mapParameters.Keys) {
					sb.Append("{" + key + "," + _mapParameters[key] + "}");
				}
				Debug.Log("AppsFlyer Event Send : " + sb.ToString());
				break;
		}
	}

	private void TrackLevelAchieved(Dictionary<string, string> eventValues)
	{
		Dictionary<string, string> levelAchieveData = new Dictionary<string, string> ();
		// Only the "level" value is forwarded here; constant BI parameters are not added.
		levelAchieveData.Add ("af_level", eventValues ["level"]);
		AppsFlyer.trackRichEvent ("af_level_achieved", levelAchieveData);
	}

	private void TrackPurchase (Dictionary<string, string> eventValues)
	{
		Dictionary<string, string> purchaseData = new Dictionary<string, string> ();
		purchaseData.Add ("af_revenue", eventValues ["revenue"]);
		purchaseData.Add ("af_content_id", eventValues ["product_id"]);
		purchaseData.Add ("af_quantity", eventValues ["quantity"]);
		purchaseData.Add ("af_currency", eventValues ["currency"]);
		purchaseData.Add ("af_order_id", eventValues ["order_id"]);
		purchaseData.Add ("af_price", eventValues ["price"]);
		AppsFlyer.trackRichEvent ("af_purchase", purchaseData);
	}

	public void TutorialComplete()
	{
		try {
			AppsFlyer.trackRichEvent( "af_tutorial_completion", new Dictionary<string, string>());
        } catch (Exception) {
			// The exception is logged and swallowed, so a tracking failure never reaches the
			// caller.
			Debug.LogError("[AppsFlyer] apps flyer track tutorial complete error!");
		}
	}
}
