// Stand-in for the Google Analytics plug-in's tracker (GoogleAnalyticsV3): logs the screen names instead of sending them.
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
	public virtual void LogScreen(string title)
	{
		Debug.Log("screen: " + title);
	}
}
