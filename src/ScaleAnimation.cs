/*
 * Pulses the object's x and y scale between 1 - limit and 1 + limit at intensity units per second,
 * reversing direction at each bound, and resets the scale to one when disabled.
 */
using UnityEngine;

public class ScaleAnimation : MonoBehaviour {
	
	private float scale;
	
	private float offset = -1;
	
	public float intensity = 1;

	public float limit = 1;
	// Use this for initialization
	void Start () {
		scale = transform.localScale.x;
	}
	
	// Update is called once per frame
	void Update () {
		scale = scale + offset * intensity * Time.deltaTime;
		
		if(scale > 1 + limit){
			scale = 1 + limit;
			offset = -1;
		}
		else if(scale < 1 - limit ){
			scale = 1 - limit;
			 offset = 1;
		}
		
		transform.localScale = new Vector3(scale ,scale,1);
	}
	
	void OnDisable() {
		transform.localScale = Vector3.one;
	}
}
