using UnityEngine;

/// <summary>
/// The bomb icon's component. It has no behaviour of its own.
/// </summary>
public class BoomController : MonoBehaviour {
}
