using UnityEngine;

/// <summary>
/// Adds no behaviour of its own beyond TroopInfo.
/// </summary>
public class SoldierInfo : TroopInfo {

	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
}
