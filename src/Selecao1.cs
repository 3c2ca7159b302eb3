/*
 * Draws the game mode menu and switches scenes on a click. Start clears this class's static flags,
 * loads sound, music and language from PlayerPrefs and spawns the audio objects through SomD.
 * OnGUI then lays out four rows whose text follows idioma and whose buttons each call
 * Application.LoadLevel.
 */
using UnityEngine;

/// <summary>
/// Game mode menu. Each button loads its mode's topic screen, or "Palavra", which has no topics;
/// Back and Escape go to "Menu".
/// </summary>
public class Selecao1 : MonoBehaviour {

	public Texture2D quad;
	public Texture2D ok;
	public Texture2D prancheta;
	public Texture2D bt;
	public Font fonte;
	/// <summary>
	/// These are separate fields from the a1 to a4 of Selecao and SelecaoA, so clearing them here
	/// leaves those screens' choices untouched.
	/// </summary>
	public static bool a1;
	public static bool a2;
	public static bool a3;
	public static bool a4;
	int me;
	int som;
	int musica;
	/// <summary>
	/// A value of 1 picks the English labels; 0, which is also the value when the key is missing,
	/// or any other number picks Portuguese.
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
		//            x,               y,               width,        height
		GUI.DrawTexture(new Rect(Screen.width/3f,Screen.height/2.5f,Screen.width/2,Screen.height/11),bt);
		GUI.DrawTexture(new Rect(Screen.width/3f,Screen.height/2f,Screen.width/2,Screen.height/11),bt);
		GUI.DrawTexture(new Rect(Screen.width/3f,Screen.height/1.66667f,Screen.width/2,Screen.height/11),bt);
		GUI.DrawTexture(new Rect(Screen.width/3f,Screen.height/3.33f,Screen.width/2,Screen.height/11),bt);
		GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/2.5f,Screen.width/7,Screen.height/11),quad);
		GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/2f,Screen.width/7,Screen.height/11),quad);
		GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/1.66667f,Screen.width/7,Screen.height/11),quad);
		GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/3.33f,Screen.width/7,Screen.height/11),quad);
		if (idioma != 1) {
			GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 5), "Selecione o modo de jogo", estilo);
			//            x,               y,               width,        height
			GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/1.25f,Screen.width/2,Screen.height/11),bt);
			if (GUI.Button (new Rect (0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Voltar", estiloL1))
			{Application.LoadLevel ("Menu");
			}
			// The else-if chain lets one GUI event load at most one scene. Each button starts at
			// width/3 and is a full screen width wide, so its clickable area runs from the label
			// past the right edge, while the square at width/6 (ending near 0.31 of the width)
			// lies outside it.
			if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 3.33f, Screen.width, Screen.height / 11), "Consulta", estiloL)) {
				Application.LoadLevel ("SelecaoConsulta");
			}else 
			if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 2.5f, Screen.width, Screen.height / 11), "Verdadeiro ou Falso", estiloL)) {
				Application.LoadLevel ("SelecaoV");
			}else 
			if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 2f, Screen.width, Screen.height / 11), "Alternativas", estiloL)) {
				Application.LoadLevel ("Selecao");
			}else 
			if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 1.6667f, Screen.width, Screen.height / 11), "Escreva a palavra", estiloL)) {
				Application.LoadLevel ("Palavra");
			}

		} else {
			// Mirrors the Portuguese branch with the same rectangles and scenes, so edits to one
			// branch need repeating in the other.
			GUI.Label (new Rect (0,Screen.height / 10f, Screen.width, Screen.height / 5), "Select the game mode", estilo);
			//            x,               y,               width,        height
			GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/1.25f,Screen.width/2,Screen.height/11),bt);
			if (GUI.Button (new Rect (0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Back", estiloL1))
			{Application.LoadLevel ("Menu");
			}
			if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 3.33f, Screen.width, Screen.height / 11), "Query", estiloL)) {
				Application.LoadLevel ("SelecaoConsulta");
			}else 
			if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 2.5f, Screen.width, Screen.height / 11), "True or False", estiloL)) {
				Application.LoadLevel ("SelecaoV");
			}else 
			if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 2f, Screen.width, Screen.height / 11), "Alternative", estiloL)) {
				Application.LoadLevel ("Selecao");
			}else 
			if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 1.6667f, Screen.width, Screen.height / 11), "Write the word", estiloL)) {
				Application.LoadLevel ("Palavra");
			}
		}
	}
	/// <summary>
	/// Each audio object is created only when its stored value is 0, which is also the default when
	/// no key exists.
	/// </summary>
	void SomD (){	
		if (som==0) {
			Instantiate (somG);}
		if (musica==0) {
			Instantiate (somM);}
	}
	void Update () {
		// Releasing Escape returns to "Menu", the same as the Back button.
		if(Input.GetKeyUp(KeyCode.Escape)){
			Application.LoadLevel("Menu");
		}		
	}
}
