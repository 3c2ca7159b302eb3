/*
 * Draws a logo, and after 0.1 s InvokeRepeating loads "Select". The scene change destroys this
 * object, which ends the repeat.
 */
using UnityEngine;

public class Splash : MonoBehaviour {

	public Texture2D logo;

	void Start () {

		InvokeRepeating("IrMenu", 0.1f, 0.1f);	
	}

	void Update () {

	}
	
	void IrMenu(){		
		Application.LoadLevel("Select");	
	}

	void OnGUI () {
		GUI.DrawTexture(new Rect(Screen.width / 3.3f, Screen.height / 3.3f, Screen.width / 2.5f, Screen.height / 2.2f), logo);
	}
}
