/*
 * TrackEvent has an empty body, so calls to it have no effect.
 */
using UnityEngine;

public class AnalyticsTracker
{
	public AnalyticsTracker()
	{
	}

	public static void TrackEvent(string main_category, string main_section, string main_label, long value)
    {
        
    }

}
