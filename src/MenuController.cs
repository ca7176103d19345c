using UnityEngine;

public class MenuController : MonoBehaviour {

	// Which panel of the menu is open.
	public static bool isArchievement, isCoin, setting;

	/// <summary>
	/// The diamonds saved under "KimCuong".
	/// </summary>
	public static int getKimCuong {
		get { return PlayerPrefs.GetInt("KimCuong"); }
	}

	public static void setKimCuong (int n) {
		PlayerPrefs.SetInt("KimCuong", getKimCuong + n);
	}
}
