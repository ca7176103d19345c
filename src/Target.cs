using System.Globalization;
using UnityEngine;

public class Target : MonoBehaviour {

	/// <summary>
	/// Groups the digits in threes with commas: 12345 gives "12,345".
	/// </summary>
	public static string MoneyFomat (int money) {
		return money.ToString("#,0", CultureInfo.InvariantCulture);
	}
}
