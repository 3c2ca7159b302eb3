/*
 * Shows a Portuguese-only topic screen with Abreviaturas and CID 10 rows and loads the "Palavra"
 * scene once one of them is ticked. Start clears the static flags, reads only the sound and music
 * settings and spawns the audio objects through SomD. OnGUI draws the rows and toggles the flags,
 * which, being static, keep their values into the next scene. Back or Escape loads "Selecao1".
 */
using UnityEngine;

public class SelecaoA : MonoBehaviour {

	public Texture2D quad;
	public Texture2D ok;
	public Texture2D prancheta;
	public Texture2D bt;
	public Font fonte;
	public static bool a1;
	public static bool a2;
	public static bool a3;
	public static bool a4;
	int me;
	/// <summary>
	/// Missing PlayerPrefs keys leave these fields at 0, which SomD treats the same as a stored 0.
	/// </summary>
	int som;
	int musica;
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
		GUI.DrawTexture(new Rect(Screen.width/3f,Screen.height/2.5f,Screen.width/2,Screen.height/11),bt);
		// The two listed topics use the rows at height/2.5 for a1 and height/3.33 for a4. The
		// /3.33 row, at about 0.30 of the height, sits above the /2.5 row at 0.40, so CID 10
		// appears first on screen even though it maps to a4.
		GUI.DrawTexture(new Rect(Screen.width/3f,Screen.height/3.33f,Screen.width/2,Screen.height/11),bt);
		GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/2.5f,Screen.width/7,Screen.height/11),quad);
		GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/3.33f,Screen.width/7,Screen.height/11),quad);
		GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 5), "Selecione o tema \ndas questões", estilo);
		//            x,               y,               width,        height
		GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/1.25f,Screen.width/2,Screen.height/11),bt);
		// Play is hidden until a listed topic, a1 or a4, is set, so "Palavra" never starts with no
		// topic. The blank rows below also flip a2 and a3, which have no label or check mark.
		if (a1 || a4) {
			GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/1.42518f,Screen.width/2,Screen.height/11),bt);
			if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Jogar", estiloL1))
			{Application.LoadLevel ("Palavra");
			}
		}
		if (GUI.Button (new Rect (0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Voltar", estiloL1))
		{Application.LoadLevel ("Selecao1");
		}
		if (a1) {
			GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/2.5f,Screen.width/7,Screen.height/11),ok);}
		if (a4) {
			GUI.DrawTexture(new Rect(Screen.width/6f,Screen.height/3.33f,Screen.width/7,Screen.height/11),ok);}
		// Unlike in Selecao, the topics are not exclusive: each row flips only its own flag, so a1
		// and a4 may both be set at once.
		if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 2.5f, Screen.width, Screen.height / 11), "Abreviaturas", estiloL)) {
			if (!a1) {
				a1 = true;
			} else if (a1) {
				a1 = false;
			}
		}else 
		if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 3.33f, Screen.width, Screen.height / 11), "CID 10", estiloL)) {
			if (!a4) {
				a4 = true;
			} else if (a4) {
				a4 = false;
			}
		}
		// These blank-text buttons start at x = 0 and span the full width, so they also cover the
		// check square on the left. On a 1920-wide screen the labelled buttons begin at 640, while
		// the square spans from 320 to about 594.
		if (GUI.Button (new Rect (0, Screen.height / 2.5f, Screen.width, Screen.height / 11), "                                       ", estiloL)) {
			if (!a1) {
				a1 = true;
			} else if (a1) {
				a1 = false;
			}
		}else 
		if (GUI.Button (new Rect (0, Screen.height / 2f, Screen.width, Screen.height / 11), "                                       ", estiloL)) {
			if (!a2) {
				a2 = true;
			} else if (a2) {
				a2 = false;
			}
		}else 
		if (GUI.Button (new Rect (0, Screen.height / 1.6667f, Screen.width, Screen.height / 11), "                                       ", estiloL)) {
			if (!a3) {
				a3 = true;
			} else if (a3) {
				a3 = false;
			}
		}else 
		if (GUI.Button (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 11), "                                       ", estiloL)) {
			if (!a4) {
				a4 = true;
			} else if (a4) {
				a4 = false;
			}
		}
	}
	/// <summary>
	/// Creates the effects object and the music object only when their stored setting is 0.
	/// </summary>
	void SomD (){	
		if (som==0) {
			Instantiate (somG);}
		if (musica==0) {
			Instantiate (somM);}
	}

	void Update () {
		// Releasing Escape leaves without starting the game, like Voltar.
		if(Input.GetKeyUp(KeyCode.Escape)){
			Application.LoadLevel("Selecao1");
		}		
	}
}
