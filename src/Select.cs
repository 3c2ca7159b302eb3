/*
 * Shows a language picker that saves idioma as 0 (Portuguese) or 1 (English) in PlayerPrefs and
 * then loads "Menu". Start reads stored settings, including score values, and calls SomD to spawn
 * the sound and music objects when they are enabled. Escape loads "Menu" without saving a choice.
 */
using UnityEngine;

public class Select : MonoBehaviour {

	public Font fonte;
	public int pontos;
	public int recorde;
	public int idioma;
	public Texture2D prancheta;
	public Texture2D bt;
	private int me;
	private int som;
	private int musica;
	public GameObject somG;
	public GameObject somM;
	void Start(){
		if(PlayerPrefs.HasKey("idioma")){
			idioma = PlayerPrefs.GetInt("idioma");
		}
		// If a key is missing, the field keeps its Inspector value instead of being reset.
		if(PlayerPrefs.HasKey("pontos"))
		{
			pontos = PlayerPrefs.GetInt("pontos");
		}
		if(PlayerPrefs.HasKey("recorde"))
		{
			recorde = PlayerPrefs.GetInt("recorde");
		}
		if(PlayerPrefs.HasKey("som"))
		{
			som = PlayerPrefs.GetInt("som");
		}
		if(PlayerPrefs.HasKey("musica"))
		{
			musica = PlayerPrefs.GetInt("musica");
		}
		SomD();
	}
	void OnGUI () {		
		GUI.backgroundColor = Color.white;				
		GUI.contentColor = Color.black;
		GUIStyle estiloL = new GUIStyle("Label");			
		estiloL.fontSize = Screen.height / 20;
		estiloL.alignment = TextAnchor.MiddleCenter;
		estiloL.font = fonte;	
		
		GUIStyle estilo = new GUIStyle("Label");	
		estilo.fontSize = Screen.height / 15;
		estilo.alignment = TextAnchor.UpperCenter;
		estilo.font = fonte;					
		
		GUIStyle estilo2 = new GUIStyle("Label");				
		estilo2.fontSize = Screen.height / 25;
		estilo2.font = fonte;
			
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), prancheta);
		GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height /2f, Screen.width/2, Screen.height/11), bt);
		GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height /2.5f, Screen.width/2, Screen.height/11), bt);
		// This label is always in English, because no language has been chosen yet.
		GUI.Label(new Rect(0, Screen.height / 10, Screen.width, Screen.height / 3), "Language:", estilo);
			
		// Portuguese is the lower row at height/2, and English is above it at height/2.5.
		if(GUI.Button(new Rect(0, Screen.height /2f, Screen.width, Screen.height/11), "Portuguese", estiloL))
		{
			// The value is saved before the scene changes, so the next screens read it in their
			// Start.
			PlayerPrefs.SetInt("idioma", 0);
			Application.LoadLevel("Menu");	
		}
		else if(GUI.Button(new Rect(0, Screen.height /2.5f, Screen.width, Screen.height/11), "English", estiloL))
		{
			PlayerPrefs.SetInt("idioma", 1);
			Application.LoadLevel("Menu");											
		}	

	}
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
		if(Input.GetKeyUp(KeyCode.Escape)){
			Application.LoadLevel("Menu");
		}
	}
}
