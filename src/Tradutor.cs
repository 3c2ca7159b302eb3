/*
 * Echoes whatever the player types into a text field as large text drawn with the second font,
 * fonte1. Start picks the starting text of the field according to the stored language. Back and
 * Escape load "Selecao1".
 */
using UnityEngine;

public class Tradutor : MonoBehaviour {
	private int idioma;
	public Texture2D prancheta;
	public Texture2D bt;
	public Font fonte;
	public Font fonte1;	
	private bool pause;
	private bool a1;
	private bool a2;
	private bool a3;
	private bool a4;
	/// <summary>
	/// These fields are declared but not read in this code.
	/// </summary>
	private char[] DicaArray;
	private char[] textoChar;
	private string quest;	
	/// <summary>
	/// ii holds the starting prompt, and after the first frame it holds the typed text. The prompt
	/// is real content in the field, so the player has to delete it before typing.
	/// </summary>
	private string ii;	
	
	void Start () {
		quest = string.Empty;
		if (PlayerPrefs.HasKey("idioma")) {
			idioma = PlayerPrefs.GetInt("idioma");
		}		
		if(idioma != 1){
			ii = "Digite aqui";
		}else{
			ii = "Type Here";
		}
	}

	void OnGUI () {
		GUI.backgroundColor = Color.white;					
		GUI.contentColor = Color.black;		
		
		GUIStyle estiloL2 = new GUIStyle("Label");			
		estiloL2.fontSize = Screen.height / 20;
		estiloL2.alignment = TextAnchor.MiddleCenter;
		estiloL2.font = fonte;		
		
		GUIStyle estilo = new GUIStyle("Label");	
		estilo.fontSize = Screen.height / 18;
		estilo.alignment = TextAnchor.UpperCenter;
		estilo.font = fonte;
		
		GUIStyle estilo2 = new GUIStyle("Label");				
		estilo2.fontSize = Screen.height / 25;
		estilo2.font = fonte;
		
		GUIStyle estilo3 = new GUIStyle("Label");			
		estilo3.fontSize = Screen.height / 20;
		estilo3.font = fonte;
		
		GUIStyle estilo4 = new GUIStyle("Label");	
		// The height/9 size makes the echoed text about twice the size of the other labels, which
		// use height/20.
		estilo4.fontSize = Screen.height / 9;
		estilo4.alignment = TextAnchor.UpperCenter;
		estilo4.font = fonte1;

		GUIStyle estilo5 = new GUIStyle("TextField");	
		estilo5.fontSize = Screen.height / 20;
		estilo5.alignment = TextAnchor.UpperCenter;
		estilo5.font = fonte;
		
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), prancheta);
		GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height /1.42518f, Screen.width/2, Screen.height/11), bt);
		// GUI.TextField is immediate-mode. It returns the edited string each frame, and that
		// string must be fed back in on the next frame.
		quest = GUI.TextField(new Rect(Screen.width / 4f, Screen.height /1.42518f, Screen.width/2, Screen.height/11), ii, estilo5);
		// Without this copy, ii would be passed unchanged every frame and each keystroke would be
		// lost.
		ii = quest;
		// The label redraws the current text on each frame. It covers most of the screen height,
		// starting at height/15.
		GUI.Label(new Rect(0, Screen.height /15f, Screen.width, Screen.height / 1.4f), quest, estilo4);				
		GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height /1.25f, Screen.width/2, Screen.height/11), bt);
		if(idioma != 1){
			if (GUI.Button(new Rect(0, Screen.height /1.25f, Screen.width, Screen.height/11), "Voltar", estiloL2)) {  			
		 		Application.LoadLevel("Selecao1");		
			}
		}else{
			if (GUI.Button(new Rect(0, Screen.height /1.25f, Screen.width, Screen.height/11), "Back", estiloL2)) {  			
		 		Application.LoadLevel("Selecao1");		
			}
		}
	}
	void Update(){
		// Escape, which is also the Android back key, leaves this screen the same way the Back
		// button does.
		if(Input.GetKeyUp(KeyCode.Escape)){
			Application.LoadLevel("Selecao1");
		}
	}
}
