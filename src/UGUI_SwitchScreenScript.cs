/*
 * Loading screen that marks the current scene as LOADING, loads the scene named by the static
 * Target asynchronously and cycles the text through one to three dots each second.
 */
using UnityEngine;
using System.Collections;

public class UGUI_SwitchScreenScript : MonoBehaviour {

	public TextMesh loading; 

	public static string Target = "Menu";

	void Start (){
		UGUI_Constants.Current_Scene = UGUI_Constants.Android_Scene.LOADING;
		// Loading level with name passed in "Target" variable
		Application.LoadLevelAsync(Target);
		StartCoroutine(LoadingAnim()); 

	}
	IEnumerator LoadingAnim (){

		while (true) {
			loading.text = "Loading." ;
			yield return new WaitForSeconds(1);
			loading.text = "Loading.." ;
			yield return new WaitForSeconds(1);
			loading.text = "Loading..." ;
			yield return new WaitForSeconds(1);
		}



	}
}
