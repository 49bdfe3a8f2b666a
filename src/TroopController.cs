using UnityEngine;

public class TroopController : MonoBehaviour {

	// The point that the troop's rockets give as their source.
	public GameObject TargetPoint;
}
