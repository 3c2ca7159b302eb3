/*
 * Shows a topic choice screen with Alfabeto and Números rows and, once a topic is ticked, loads
 * the "Quiz" scene. Start clears the static topic flags, reads sound, music and language from
 * PlayerPrefs and spawns the audio objects through SomD. OnGUI then redraws and handles the menu
 * on each GUI event using those values. Being static, the flags keep their values through the
 * scene load. Back or Escape loads "Selecao1".
 */
using UnityEngine;

public class Selecao : MonoBehaviour {

	public Texture2D quad;
	public Texture2D ok;
	public Texture2D prancheta;
	public Texture2D bt;
	public Font fonte;
	/// <summary>
	/// Shared by all instances; Start resets them to false each time this screen starts.
	/// </summary>
	public static bool a1;
	public static bool a2;
	public static bool a3;
	public static bool a4;
	int me;
	/// <summary>
	/// A key missing from PlayerPrefs leaves these fields at 0, the same as a stored 0.
	/// </summary>
	int som;
	int musica;
	/// <summary>
	/// A value of 1 selects English text in OnGUI; any other value, including the default 0, gives
	/// Portuguese.
	/// </summary>
	int idioma;
	public GameObject somG;
	public GameObject somM;
	
	void Start () {
		a1 = false;
		a2 = false;
		a3 = false;
		a4 = false;
		//carrega dado do jogador
		if (PlayerPrefs.HasKey ("som")) {
			som = PlayerPrefs.GetInt ("som");
		}
		if (PlayerPrefs.HasKey ("musica")) {
			musica = PlayerPrefs.GetInt ("musica");
		}
		if (PlayerPrefs.HasKey ("idioma")) {
			idioma = PlayerPrefs.GetInt ("idioma");
		}
		SomD ();
	
	}
	
	void OnGUI(){
		
		GUI.backgroundColor = Color.white;
		GUI.contentColor = Color.black;
		// Styles are rebuilt on each OnGUI call so font sizes follow Screen.height; with integer
		// division a 1080-pixel-tall screen gives 54 here and 72 for the title style.
		GUIStyle estiloL = new GUIStyle ("Label");
		estiloL.fontSize = Screen.height / 20;
		estiloL.font = fonte;	
		GUIStyle estiloL1 = new GUIStyle ("Label");
		estiloL1.fontSize = Screen.height / 20;
		estiloL1.alignment = TextAnchor.MiddleCenter;
		estiloL1.font = fonte;
		GUIStyle estilo = new GUIStyle ("Label");
		estilo.fontSize = Screen.height / 15;
		estilo.alignment = TextAnchor.UpperCenter;
		estilo.font = fonte;
		GUIStyle estilo2 = new GUIStyle ("Label");
		estilo2.fontSize = Screen.height / 25;
		estilo2.font = fonte;	
		//Fundo
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),prancheta);
		//radio buttons A e N
		GUI.DrawTexture(new Rect(Screen.width/3f,Screen.height/2.5f,Screen.width/2,Screen.height/11),bt);
		GUI.DrawTexture(new Rect(Screen.width/3f,Screen.height/2f,Screen.width/2,Screen.height/11),bt);
		GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/2.5f,Screen.width/7,Screen.height/11),quad);
		GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/2f,Screen.width/7,Screen.height/11),quad);
		if (idioma != 1) {
			GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 5), "Selecione o tema \ndas questões", estilo);
			//            x,               y,               width,        height
			GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/1.25f,Screen.width/2,Screen.height/11),bt);
			// Play and its background appear only while a flag is set. Its row starts near 0.70 of
			// the height: on a 1080-pixel screen y ≈ 757.8 and the height ≈ 98.2, so it ends near
			// 856, just above Back at 864.
			if (a1 || a2 || a3 || a4) {
				GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/1.42518f,Screen.width/2,Screen.height/11),bt);
				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Jogar", estiloL1))
				{Application.LoadLevel ("Quiz");
				}
			}
			if (GUI.Button (new Rect (0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Voltar", estiloL1))
			{Application.LoadLevel ("Selecao1");
			}
			if (a1) {
				GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/2.5f,Screen.width/7,Screen.height/11),ok);}
			if (a2) {
				GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/2f,Screen.width/7,Screen.height/11),ok);}
			if (a3) {
				GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/1.66667f,Screen.width/7,Screen.height/11),ok);}
			if (a4) {
				GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/3.33f,Screen.width/7,Screen.height/11),ok);}
			// Turning Alfabeto on also clears a2, and Números does the reverse, so clicks here
			// leave at most one of the two set. Clicking a ticked row clears it, which hides Play.
			// The else-if lets one GUI event act on only one of the rows.
			if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 2.5f, Screen.width, Screen.height / 11), "Alfabeto", estiloL)) {
				if (!a1) {
					a1 = true;
					a2 = false;
				} else if (a1) {
					a1 = false;
				}
			}else 
			if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 2f, Screen.width, Screen.height / 11), "Números", estiloL)) {
				if (!a2) {
					a2 = true;
					a1 = false;
				} else if (a2) {
					a2 = false;
				}
			}

		} else {
			// Mirrors the Portuguese branch with English text, so any change to a rectangle or a
			// toggle rule must be made in both branches.
			GUI.Label (new Rect (0,Screen.height / 10f, Screen.width, Screen.height / 5), "Select the theme \n of the questions", estilo);
			//            x,               y,               width,        height
			GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/1.25f,Screen.width/2,Screen.height/11),bt);
			if (a1 || a2 || a3 || a4) {
				GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/1.42518f,Screen.width/2,Screen.height/11),bt);
				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Play", estiloL1))
				{Application.LoadLevel ("Quiz");
				}
			}
			if (GUI.Button (new Rect (0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Back", estiloL1))
			{Application.LoadLevel ("Selecao1");
			}
			if (a1) {
				GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/2.5f,Screen.width/7,Screen.height/11),ok);}
			if (a2) {
				GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/2f,Screen.width/7,Screen.height/11),ok);}
			if (a3) {
				GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/1.66667f,Screen.width/7,Screen.height/11),ok);}
			if (a4) {
				GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/3.33f,Screen.width/7,Screen.height/11),ok);}
			if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 2.5f, Screen.width, Screen.height / 11), "Alphabet", estiloL)) {
				if (!a1) {
					a1 = true;
					a2 = false;
				} else if (a1) {
					a1 = false;
				}
			}else 
			if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 2f, Screen.width, Screen.height / 11), "Numbers", estiloL)) {
				if (!a2) {
					a2 = true;
					a1 = false;
				} else if (a2) {
					a2 = false;
				}
			}
		}
	}
	/// <summary>
	/// Spawns each audio object only when its setting is 0, which includes a key that was never
	/// saved.
	/// </summary>
	void SomD (){	
		if (som==0) {
			Instantiate (somG);}
		if (musica==0) {
			Instantiate (somM);}
	}

	void Update () {
		// GetKeyUp fires once on release, so holding the key does not reload the scene every
		// frame.
		if(Input.GetKeyUp(KeyCode.Escape)){
			Application.LoadLevel("Selecao1");
		}		
	}
}
