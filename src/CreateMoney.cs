using UnityEngine;

/// <summary>
/// Makes the money words: an item's price, and the gold won back.
/// </summary>
public class CreateMoney : MonoBehaviour {

	public static GameObject create (int money, Vector3 position) {
		return makeWord(Target.MoneyFomat(money) + " $", position);
	}

	public static GameObject createforGold (int money, Vector3 position) {
		return makeWord("+" + Target.MoneyFomat(money) + " $", position);
	}

	static GameObject makeWord (string text, Vector3 position) {
		GameObject word = new GameObject("money");
		word.transform.position = position;
		word.AddComponent<UILabel>().text = text;
		return word;
	}
}
