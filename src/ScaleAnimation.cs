using UnityEngine;

public class ScaleAnimation : MonoBehaviour {
	
	private float sc;
	
	private float offset = -1;
	
	public float intensity = 1;

	public float limit = 1;
	// Use this for initialization
	void Start () {
		sc = transform.localScale.x;
	}
	
	// Update is called once per frame
	void Update () {
		// X and y move between 1 - limit and 1 + limit at intensity units per second, shrinking
		// first. Z stays 1.
		sc = sc + offset * intensity * Time.deltaTime;
		
		if(sc > 1 + limit){
			sc = 1 + limit;
			offset = -1;
		}
		else if(sc < 1 - limit ){
			sc = 1 - limit;
			 offset = 1;
		}
		
		transform.localScale = new Vector3(sc ,sc,1);
	}
	
	void OnDisable() {
		transform.localScale = new Vector3(1 ,1,1);
	}
}
