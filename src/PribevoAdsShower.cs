/*
 * Counts scene starts to show an interstitial ad every 1 or 2 starts, with the threshold rerolled
 * each cycle. It also shows the rate window every fourth start, both through the PribevoEngine
 * object.
 */
using UnityEngine;

public class PribevoAdsShower : MonoBehaviour {

	public static int RateShowCounter;
	public static int RateShowCounterFlag = 4;
	public static int AdShowCounterFlag;
	public static int AdShowCounter;
	// Use this for initialization
	void Start () {
		// The integer Range excludes 3, so the threshold is 1 or 2.
		if (AdShowCounter <= 0) AdShowCounterFlag = UnityEngine.Random.Range(1, 3);
		AdShowCounter++;
		if (AdShowCounter >= AdShowCounterFlag) 
		{
			PribevoEngine pribevoMobi = GameObject.Find("PribevoEngine").GetComponent<PribevoEngine>();
			pribevoMobi.ShowInterstitial();
			AdShowCounter = 0;
		}
		RateShowCounter++;
		if (RateShowCounter >= RateShowCounterFlag) 
		{
			RateShowCounter = 0;
			PribevoEngine pribevoMobi = GameObject.Find("PribevoEngine").GetComponent<PribevoEngine>();
			pribevoMobi.RateWindow ();
		}
	}
}
