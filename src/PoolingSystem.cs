using UnityEngine;

public class PoolingSystem : MonoBehaviour {

	// Hands the object back to the pool: it is deactivated, not destroyed.
	public static void DestroyAPS(GameObject obj) {
		obj.SetActive(false);
	}
}
