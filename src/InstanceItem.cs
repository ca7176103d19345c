using UnityEngine;
using System.Collections;

/// <summary>
/// Places bonus items for the current level. Each one goes into the first free slot of six, and a
/// random money value is shown on it.
/// </summary>
public class InstanceItem : MonoBehaviour {
	
	/// <summary>
	/// Static and rebuilt in every Awake, so it holds only the most recent spawner's items.
	/// </summary>
	public static GameObject[] items;

	//nếu ở màn chơi này xuất hiện vật phẩm thì sẽ nhận giá trị true
	public static bool isStone, isClover, isBoom, isClock, isSpinach,
	isMagnet, isDiamond, isSnow, isSuperClawItem;

	//tùy thuộc vào level mà số lượng vật phẩm cũng tăng
	public static int currentNumberItem;

	//mảng gồm 6 vị trí sẵn sàng để sinh vật phẩm
	Vector3[] pos = new Vector3[6];

	private bool[] itemShow;

	ArrayList types;

	float delay;

	bool physicsRemoved;
	
	void Awake () {

		resetItem ();
		types = new ArrayList ();
		// One flag per item type, in the order stone, clover, bomb, clock, spinach, magnet,
		// diamond, snow, super claw.
		itemShow = new bool[9];
		int numberList;

		//tùy thuộc vào level mà số lượng vật phẩm cũng tăng
		if (Score.currentLevel < 3) {
			numberList = 1;
			currentNumberItem = numberList;
		} else if (Score.currentLevel < 5) {
			numberList = 2;
			currentNumberItem = numberList;
		} else if (Score.currentLevel < 8) {
			numberList = 3;
			currentNumberItem = numberList;
		} else if (Score.currentLevel < 11) {
			numberList = 4;
			currentNumberItem = numberList;
		} else if (Score.currentLevel < 15) {
			numberList = 5;
			currentNumberItem = numberList;
		} else if (Score.currentLevel < 18) {
			numberList = 6;
			currentNumberItem = numberList;
		} else if (Score.currentLevel < 26) {
			numberList = 7;
			currentNumberItem = 6;
		} else if (Score.currentLevel < 30) {
			numberList = 8;
			currentNumberItem = 6;
		} else {
			numberList = 9;
			currentNumberItem = 6;
		}

		// From level 18 on, more types (7 to 9) become possible, but at most 6 are picked, because
		// there are only six slots.
		for (int u = 0; u < numberList; u++) {
			types.Add(u);
		}

		// Never true with the table above, since currentNumberItem is never above numberList, so
		// the else branch always runs.
		if (currentNumberItem > types.Count) {
			for (int u = 0; u < types.Count; u++) {
				itemShow[u] = true;
			}
		}
		else {
			for (int u = 0; u < currentNumberItem; u++) {
				// Draws without replacement, so the same type is never picked twice. Example: with
				// 3 types and 2 picks, two of indices 0 to 2 are chosen.
				int random = Random.Range(0, types.Count);
				itemShow[(int)types[random]] = true;
				types.RemoveAt(random);
			}
		}

		// Cleared here so the first-free-slot search below starts empty. Items fill slots in type
		// order, never in pick order.
		items = new GameObject[6];

		//the vị trí là hình quạt chữ U
		pos[0] = transform.position - new Vector3(1,0.45f,0);
		pos[1] = transform.position - new Vector3(0,0.45f,0);
		pos[2] = transform.position - new Vector3(-1,0.45f,0);

		// The lower row sits 2 units below the spawner, and the upper row 0.45 units below it,
		// with x offsets of -1, 0 and +1.
		pos[3] = transform.position - new Vector3(1,2f,0);
		pos[4] = transform.position - new Vector3(0,2f,0);
		pos[5] = transform.position - new Vector3(-1,2f,0);

		//nếu là stone
		if (itemShow[0] == true) {
			for (int u = 0; u < 6; u++) {
				if (items[u] == null) {
					items[u] = (GameObject)Instantiate(Resources.Load("items/StoneItem"), pos[u], Quaternion.identity);
					int [] range = new int[]{10, 15, 20, 30, 35, 40, 50, 55, 60, 70};
					// The value goes through PlayerPrefs under the prefab name, so it outlives
					// this frame. Only the latest value per type is kept.
					PlayerPrefs.SetInt("StoneItem", range[Random.Range(0, range.Length)]);
					// The money label is parented to the item so the two move together.
					CreateMoney.create(PlayerPrefs.GetInt("StoneItem"), items[u].transform.position).transform.parent = items[u].transform;
					break;
				}
			}
		}
		//nếu là clover
		if (itemShow[1] == true) {
			for (int u = 0; u < 6; u++) {
				if (items[u] == null) {
					items[u] = (GameObject)Instantiate(Resources.Load("items/CloverItem"), pos[u], Quaternion.identity);
					// Order does not matter here; Random.Range is upper-exclusive, so every entry
					// can be picked.
					int [] range = new int[]{85, 100, 130, 160, 150, 220, 210, 280, 300};
					PlayerPrefs.SetInt("CloverItem", range[Random.Range(0, range.Length)]);
					CreateMoney.create(PlayerPrefs.GetInt("CloverItem"), items[u].transform.position).transform.parent = items[u].transform; 
					break;
				}
			}
		}
		//nếu là bomb
		if (itemShow[2] == true) {
			for (int u = 0; u < 6; u++) {
				if (items[u] == null) {
					items[u] = (GameObject)Instantiate(Resources.Load("items/BoomItem"), pos[u], Quaternion.identity);
					int [] range = new int[]{20, 30, 45, 50, 60, 66, 72, 86, 95, 120, 150};
					PlayerPrefs.SetInt("BoomItem", range[Random.Range(0, range.Length)]);
					CreateMoney.create(PlayerPrefs.GetInt("BoomItem"), items[u].transform.position).transform.parent = items[u].transform;
					break;
				}
			}
		}
		//nếu là clock
		if (itemShow[3] == true) {
			for (int u = 0; u < 6; u++) {
				if (items[u] == null) {
					items[u] = (GameObject)Instantiate(Resources.Load("items/ClockItem"), pos[u], Quaternion.identity);
					int [] range = new int[]{220, 340, 510, 690, 890, 980, 1100, 1300};
					PlayerPrefs.SetInt("ClockItem", range[Random.Range(0, range.Length)]);
					CreateMoney.create(PlayerPrefs.GetInt("ClockItem"), items[u].transform.position).transform.parent = items[u].transform;
					break;
				}
			}
		}
		//nếu là spinach
		if (itemShow[4] == true) {
			for (int u = 0; u < 6; u++) {
				if (items[u] == null) {
					items[u] = (GameObject)Instantiate(Resources.Load("items/SpinachItem"), pos[u], Quaternion.identity);
					int [] range = new int[]{410, 540, 650, 860, 990, 1100, 1204};
					PlayerPrefs.SetInt("SpinachItem", range[Random.Range(0, range.Length)]);
					CreateMoney.create(PlayerPrefs.GetInt("SpinachItem"), items[u].transform.position).transform.parent = items[u].transform;
					break;
				}
			}
		}
		//nếu là magnet
		if (itemShow[5] == true) {
			for (int u = 0; u < 6; u++) {
				if (items[u] == null) {
					items[u] = (GameObject)Instantiate(Resources.Load("items/MagnetItem"), pos[u], Quaternion.identity);
					int [] range = new int[]{75, 100, 150, 230, 250, 285, 310, 350};
					PlayerPrefs.SetInt("MagnetItem", range[Random.Range(0, range.Length)]);
					CreateMoney.create(PlayerPrefs.GetInt("MagnetItem"), items[u].transform.position).transform.parent = items[u].transform;
					break;
				}
			}
		}
		//nếu là diamond
		if (itemShow[6] == true) {
			for (int u = 0; u < 6; u++) {
				if (items[u] == null) {
					items[u] = (GameObject)Instantiate(Resources.Load("items/DiamondItem"), pos[u], Quaternion.identity);
					int [] range = new int[]{120, 290, 395, 420, 450, 480, 510, 600};
					PlayerPrefs.SetInt("DiamondItem", range[Random.Range(0, range.Length)]);
					CreateMoney.create(PlayerPrefs.GetInt("DiamondItem"), items[u].transform.position).transform.parent = items[u].transform;
					break;
				}
			}
		}
		//nếu là snow
		if (itemShow[7] == true) {
			for (int u = 0; u < 6; u++) {
				if (items[u] == null) {
					items[u] = (GameObject)Instantiate(Resources.Load("items/SnowItem"), pos[u], Quaternion.identity);
					int [] range = new int[]{290, 395, 420, 480, 450, 510, 550, 650, 790, 885, 990};
					PlayerPrefs.SetInt("SnowItem", range[Random.Range(0, range.Length)]);
					CreateMoney.create(PlayerPrefs.GetInt("SnowItem"), items[u].transform.position).transform.parent = items[u].transform;
					break;
				}
			}
		}
		//nếu là superClaw
		if (itemShow[8] == true) {
			for (int u = 0; u < 6; u++) {
				if (items[u] == null) {
					items[u] = (GameObject)Instantiate(Resources.Load("items/SuperClawItem"), pos[u], Quaternion.identity);
					int [] range = new int[]{290, 350, 480, 540, 675, 890, 990, 1020, 1120};
					PlayerPrefs.SetInt("SuperClawItem", range[Random.Range(0, range.Length)]);
					CreateMoney.create(PlayerPrefs.GetInt("SuperClawItem"), items[u].transform.position).transform.parent = items[u].transform;
					break;
				}
			}
		}

	}

	public void makeItem() {

	}

	//reset các cờ vật phẩm về ban đầu
	public static void resetItem() {
		isBoom = false;
		isSuperClawItem = false;
		isStone = false;
		isClover = false;
		isClock = false;
		isSpinach = false;
		isMagnet = false;
		isDiamond = false;
		isSnow = false;
	}

	void Start() {
		//setParent thích hợp sẽ xổ các Object bên trong ra
		setParent (true);
	}

	//set Parent: nếu object con đã được sinh ra, thì không con muốn xổ thêm
	void setParent(bool set){
		// Passing false detaches the items, which then stay at their world positions.
		if (set) {
			foreach (var item in items) {
				if(item != null){
					item.transform.parent = transform;
				}
			}
		} else {
			foreach (var item in items) {
				if(item != null){
					item.transform.parent = null;
				}
			}
		}
	}

	//xử lý giây lát. Đáng lẽ ra code chỉ đến đây là xong, tuy nhiên nếu không xóa SpringJoint2D 
	//sau khi các thanh đã xổ ra hoặc xổ xong nếu để nguyên, (Thanh bomb, stone....), thì nếu 
	//shark đi đến đó nó có thể di chuyển và gây giật lag
	void Update() {
		if (physicsRemoved)
			return;

		// After 1.8 seconds, the spring joint and rigidbody are removed once. The joint goes first
		// because it depends on the body.
		if (delay >= 1.8f) {
			Destroy(GetComponent<SpringJoint2D>());
			Destroy(GetComponent<Rigidbody2D>());
			physicsRemoved = true;
		} else
			delay += Time.deltaTime;
	}
}
