/*
 * Shows a menu for choosing what to consult, and each choice sets a static flag before loading the
 * "Consulta" scene. Start clears all four flags, reads the sound, music and language settings from
 * PlayerPrefs, and then calls SomD to spawn the audio objects. OnGUI redraws the screen every
 * frame, in Portuguese or in English depending on idioma. The Back button and the Escape key both
 * load "Selecao1".
 */
using UnityEngine;

public class SelecaoConsulta : MonoBehaviour {
	public Texture2D quad;
	public Texture2D ok;
	public Texture2D prancheta;
	public Texture2D bt;
	public Font fonte;
	/// <summary>
	/// Because these flags are static, their values stay set across scene loads. Start resets all
	/// four to false, and this screen only ever sets a1 (Alfabeto) or a2 (Números).
	/// </summary>
	public static bool a1;
	public static bool a2;
	public static bool a3;
	public static bool a4;
	private int me;
	/// <summary>
	/// When a key was never saved, these fields stay at 0. For som and musica, 0 means the audio is
	/// spawned; for idioma, 0 means Portuguese.
	/// </summary>
	private int som;
	private int musica;
	private int idioma;
	public GameObject somG;
	public GameObject somM;	
	void Start ()
	{
		a1 = false; a2 = false; a3 = false; a4 = false; 
		if(PlayerPrefs.HasKey("som"))
		{
			som = PlayerPrefs.GetInt("som");
		}
		if(PlayerPrefs.HasKey("musica"))
		{
			musica = PlayerPrefs.GetInt("musica");
		}
		if(PlayerPrefs.HasKey("idioma")){
			idioma = PlayerPrefs.GetInt("idioma");
		}
		// This call must come after the PlayerPrefs reads, because SomD branches on som and
		// musica.
		SomD();
	}
	void OnGUI () 
	{			
		GUI.backgroundColor = Color.white;				
		GUI.contentColor = Color.black;
		GUIStyle estiloL = new GUIStyle("Label");			
		// Font sizes use integer division of the screen height, so a 1080 px screen gives 54 here.
		estiloL.fontSize = Screen.height / 20;
		estiloL.font = fonte;	
		
		GUIStyle estiloL1 = new GUIStyle("Label");				
		estiloL1.fontSize = Screen.height / 20;
		estiloL1.alignment = TextAnchor.MiddleCenter;
		estiloL1.font = fonte;	
		
		GUIStyle estilo = new GUIStyle("Label");	
		estilo.fontSize = Screen.height / 15;
		estilo.alignment = TextAnchor.UpperCenter;
		estilo.font = fonte;					
		
		GUIStyle estilo2 = new GUIStyle("Label");				
		estilo2.fontSize = Screen.height / 25;
		estilo2.font = fonte;		
		
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), prancheta);
		// The y positions height/2 and height/2.5 place the rows at 500 and 400 on a 1000 px
		// screen. That puts Números (2.5) above Alfabeto (2), each with a square at width/6 to its
		// left.
		GUI.DrawTexture(new Rect(Screen.width / 3f, Screen.height /2f, Screen.width/2, Screen.height/11), bt);
		GUI.DrawTexture(new Rect(Screen.width / 3f, Screen.height /2.5f, Screen.width/2, Screen.height/11), bt);
		GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height /2f, Screen.width/7, Screen.height/11), quad);
		GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height /2.5f, Screen.width/7, Screen.height/11), quad);
		
		// Any value other than 1, including the default 0, shows Portuguese.
		if(idioma != 1){
			GUI.Label(new Rect(0, Screen.height /10f, Screen.width, Screen.height / 5), "Selecione o que consultar", estilo);
			GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height /1.25f, Screen.width/2, Screen.height/11), bt);
			// The button spans the full width, so a tap anywhere on that row counts, not just on
			// the width/2 backdrop.
			if (GUI.Button(new Rect(0, Screen.height /1.25f, Screen.width, Screen.height/11), "Voltar", estiloL1)) {  			
		 		Application.LoadLevel("Selecao1");		
			}
			// The else-if lets at most one choice fire per event. The hit area starts at width/3
			// and runs one full screen width, past the right edge.
			if(GUI.Button(new Rect(Screen.width / 3f, Screen.height /2f, Screen.width, Screen.height/11), "Alfabeto", estiloL))
			{
				a1 = true;
				Application.LoadLevel("Consulta");
			}
				else if(GUI.Button(new Rect(Screen.width / 3f, Screen.height /2.5f, Screen.width, Screen.height/11), "Números", estiloL))
			{
				a2 = true;
				Application.LoadLevel("Consulta");
			}				
		}else{
			GUI.Label(new Rect(0, Screen.height /10f, Screen.width, Screen.height / 5), "Select what to consult!", estilo);
			GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height /1.25f, Screen.width/2, Screen.height/11), bt);
			if (GUI.Button(new Rect(0, Screen.height /1.25f, Screen.width, Screen.height/11), "Back", estiloL1)) {  			
		 		Application.LoadLevel("Selecao1");		
			}
			if(GUI.Button(new Rect(Screen.width / 3f, Screen.height /2f, Screen.width, Screen.height/11), "Alphabet", estiloL))
			{
				a1 = true;
				Application.LoadLevel("Consulta");
			}
				else if(GUI.Button(new Rect(Screen.width / 3f, Screen.height /2.5f, Screen.width, Screen.height/11), "Numbers", estiloL))
			{
				a2 = true;
				Application.LoadLevel("Consulta");
			}				
		}
	}	
	/// <summary>
	/// A stored 0 (or a missing key) instantiates the prefab; any other value skips it.
	/// </summary>
	void SomD()
	{		
		//som
		if(som == 0)
			Instantiate(somG);
		//musica
		if(musica == 0)
			Instantiate(somM);		
	}
	void Update(){
		// Unity reports the Android back button as Escape, so it works as Back too.
		if(Input.GetKeyUp(KeyCode.Escape)){
			Application.LoadLevel("Selecao1");
		}
	}
}
