/*
 * Shows the game-over screen. Start loads the language, last score, record and sound flags from
 * PlayerPrefs, then spawns the sound objects. OnGUI redraws the background, labels and two buttons
 * every GUI event, in English or Portuguese. The buttons load the "Palavra" or "Menu" scene, and
 * Escape also returns to "Menu".
 */
using UnityEngine;

public class Over2 : MonoBehaviour {
	public Font fonte;
	public int pontos;
	public int recorde;
	/// <summary>
	/// A value of 1 selects English text; any other value selects Portuguese.
	/// </summary>
	public int idioma;

	public Texture2D prancheta;
	public Texture2D bt;

	private int me;
	/// <summary>
	/// For som and musica, 0 means play; any other stored value keeps that sound off.
	/// </summary>
	private int som;
	private int musica;

	public GameObject somG;
	public GameObject somM;

	void Start () {
		// Each key only overwrites the field when present, so otherwise the Inspector value (or 0
		// for private fields) stays.
		if (PlayerPrefs.HasKey ("idioma")) {
			idioma = PlayerPrefs.GetInt ("idioma");
		}
		if (PlayerPrefs.HasKey ("pontosA")) {
			pontos = PlayerPrefs.GetInt ("pontosA");
		}
		if (PlayerPrefs.HasKey ("recordeA")) {
			recorde = PlayerPrefs.GetInt ("recordeA");
		}
		if (PlayerPrefs.HasKey ("som")) {
			som = PlayerPrefs.GetInt ("som");
		}
		if (PlayerPrefs.HasKey ("musica")) {
			musica = PlayerPrefs.GetInt ("musica");
		}
		SomD();
	}

	void OnGUI(){

		// Default bg
		GUI.backgroundColor = Color.white;
		GUI.contentColor = Color.black;
		GUIStyle boxStyle = new GUIStyle ("Label");
		// Sizes scale with screen height; at 1080 px the sizes are 54, 72 and 43 (1080/25
		// truncates).
		boxStyle.fontSize = Screen.height / 20;
		boxStyle.alignment = TextAnchor.MiddleCenter;
		boxStyle.font = fonte;
		GUIStyle boxStyle3 = new GUIStyle ("Label");
		boxStyle3.fontSize = Screen.height / 15;
		boxStyle3.alignment = TextAnchor.UpperCenter;
		boxStyle3.font = fonte;
		GUIStyle boxStyle2 = new GUIStyle ("Label");
		boxStyle2.fontSize = Screen.height / 25;
		boxStyle2.font = fonte;



		GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height),prancheta);
		// The textures sit at the same heights as the buttons below, at about 0.6 and 0.7 of the
		// height. The buttons use a Label style, so the textures show through them.
		GUI.DrawTexture (new Rect (Screen.width / 4f, Screen.height / 1.66667f, Screen.width/2, Screen.height / 11), bt);
		GUI.DrawTexture (new Rect (Screen.width / 4f, Screen.height / 1.42518f, Screen.width/2, Screen.height / 11), bt);
		if (idioma != 1) {
			GUI.Label (new Rect (0, Screen.height / 10, Screen.width, Screen.height / 3), "Fim de Jogo", boxStyle3);
			GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Pontuaçao: " + pontos.ToString (), boxStyle);
			GUI.Label (new Rect (0, Screen.height / 2.5f, Screen.width, Screen.height / 5), "Recorde: " + recorde.ToString (), boxStyle);
			if (GUI.Button (new Rect (0, Screen.height / 1.6667f, Screen.width, Screen.height / 11 ), "Tentar Novamente", boxStyle)) {
				Application.LoadLevel ("Palavra");
			} else if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", boxStyle)) {
				Application.LoadLevel ("Menu");
			}
		} else {
			GUI.Label (new Rect (0, Screen.height / 10, Screen.width, Screen.height / 3), "GameOver", boxStyle3);
			GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Score: " + pontos.ToString (), boxStyle);
			GUI.Label (new Rect (0, Screen.height / 2.5f, Screen.width, Screen.height / 5), "Highscore: " + recorde.ToString (), boxStyle);
			if (GUI.Button (new Rect (0, Screen.height / 1.6667f, Screen.width, Screen.height / 11), "Retry", boxStyle)) {
				Application.LoadLevel ("Palavra");
			} else if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", boxStyle)) {
				Application.LoadLevel ("Menu");
			}
		}
	}
	/// <summary>
	/// Spawns the effects and music prefabs only when their flag is 0.
	/// </summary>
	void SomD(){
		if (som == 0) {
			Instantiate (somG);
		}
		if (musica == 0) {
			Instantiate (somM);
		}
	}

	void Update () {
		if (Input.GetKeyUp (KeyCode.Escape)) {
			Application.LoadLevel ("Menu");
		}
	}
}
