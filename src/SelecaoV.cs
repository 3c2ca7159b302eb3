/*
 * Lets the player pick the topic of the questions before loading the "Verdadeiro" scene. Static
 * flags a1 (Alfabeto) and a2 (Números) record the picks. Start clears all four flags, reads
 * language, sound and music settings from PlayerPrefs, and spawns the audio through SomD. Each
 * OnGUI frame draws the rows, draws an ok mark over the square of every set flag, and handles taps
 * that toggle the flags. The Play button appears only while at least one flag is true. Back and
 * Escape load "Selecao1" without clearing the flags, and the next Start clears them.
 */
using UnityEngine;

public class SelecaoV : MonoBehaviour {
	public Texture2D quad;
	public Texture2D ok;
	public Texture2D prancheta;
	public Texture2D bt;
	public Font fonte;
	public static bool a1;
	public static bool a2;
	public static bool a3;
	public static bool a4;
	private int me;
	private int som;
	private int musica;
	private int idioma;
	public GameObject somG;
	public GameObject somM;	
	void Start ()
	{
		// The reset happens here, so earlier picks never carry into a fresh visit of this screen.
		a1 = false; a2 = false; a3 = false; a4 = false; 
		if(PlayerPrefs.HasKey("idioma")){
			idioma = PlayerPrefs.GetInt("idioma");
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
	void OnGUI () 
	{			
		GUI.backgroundColor = Color.white;				
		GUI.contentColor = Color.black;
		GUIStyle estiloL = new GUIStyle("Label");			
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
		// On this screen the rows are swapped compared with the consult menu. Alfabeto sits at
		// height/2.5 and Números at height/2, which is 400 and 500 on a 1000 px screen.
		GUI.DrawTexture(new Rect(Screen.width / 3f, Screen.height /2.5f, Screen.width/2, Screen.height/11), bt);
		GUI.DrawTexture(new Rect(Screen.width / 3f, Screen.height /2f, Screen.width/2, Screen.height/11), bt);
		GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height /2.5f, Screen.width/7, Screen.height/11), quad);
		GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height /2f, Screen.width/7, Screen.height/11), quad);
		
		if(idioma != 1){
			GUI.Label(new Rect(0, Screen.height /10f, Screen.width, Screen.height / 5), "Selecione o tema \ndas questões", estilo);
			GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height /1.25f, Screen.width/2, Screen.height/11), bt);
			// Play is drawn only when some flag is set, so starting with no topic chosen isn't
			// possible.
			if(a1 || a2 || a3 || a4){
				// Dividing by 1.42518 gives about 701.7 on a 1000 px screen. That places Play one
				// row-height (about 91) above Back at 800.
				GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height /1.42518f, Screen.width/2, Screen.height/11), bt);
				if (GUI.Button(new Rect(0, Screen.height /1.42518f, Screen.width, Screen.height/11), "Jogar", estiloL1)) {				
					Application.LoadLevel("Verdadeiro");
				}
			}
			if (GUI.Button(new Rect(0, Screen.height /1.25f, Screen.width, Screen.height/11), "Voltar", estiloL1)) {  			
		 		Application.LoadLevel("Selecao1");		
			}
			if(a1){			
				// The ok texture is drawn after the squares so that it covers the square of a
				// selected row. The a3 and a4 marks would land at height/1.66667 and height/3.33,
				// which are about 600 and 300, where no square is drawn.
				GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height /2.5f, Screen.width/7, Screen.height/11), ok);
			}
			if(a2){			
				GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height /2f, Screen.width/7, Screen.height/11), ok);
			}
			if(a3){			
				GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height /1.66667f, Screen.width/7, Screen.height/11), ok);
			}
			if(a4){			
				GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height /3.33f, Screen.width/7, Screen.height/11), ok);
			}					
			// Tapping a text label toggles its flag. Turning one on also turns the other off, so
			// through the labels at most one topic is active.
			if(GUI.Button(new Rect(Screen.width / 3f, Screen.height /2.5f, Screen.width, Screen.height/11), "Alfabeto", estiloL))
			{
				if(!a1){
					a1 = true;
					a2 = false;
				}else if(a1){
					a1 = false;
				}
			}
			else if(GUI.Button(new Rect(Screen.width / 3f, Screen.height /2f, Screen.width, Screen.height/11), "Números", estiloL))
			{
				if(!a2){
					a2 = true;
					a1 = false;
				}else if(a2){
					a2 = false;
				}
			}
			// This blank-labeled button starts at x = 0 and covers the square at width/6, left of
			// where the text buttons begin. It toggles a1 without clearing a2, so tapping the
			// squares can leave both topics selected.
			if(GUI.Button(new Rect(0, Screen.height /2.5f, Screen.width, Screen.height/11), "                                       ", estiloL))
			{
				if(!a1){
					a1 = true;
				}else if(a1){
					a1 = false;
				}
			}
			else if(GUI.Button(new Rect(0, Screen.height /2f, Screen.width, Screen.height/11), "                                       ", estiloL))
			{
				if(!a2){
					a2 = true;
				}else if(a2){
					a2 = false;
				}
			}
		}else{
			GUI.Label(new Rect(0, Screen.height /10f, Screen.width, Screen.height / 5), "Select the theme \n of the questions", estilo);
			GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height /1.25f, Screen.width/2, Screen.height/11), bt);
			if(a1 || a2 || a3 || a4){
				GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height /1.42518f, Screen.width/2, Screen.height/11), bt);
				if (GUI.Button(new Rect(0, Screen.height /1.42518f, Screen.width, Screen.height/11), "Play", estiloL1)) {				
					Application.LoadLevel("Verdadeiro");
				}
			}
			if (GUI.Button(new Rect(0, Screen.height /1.25f, Screen.width, Screen.height/11), "Back", estiloL1)) {  			
		 		Application.LoadLevel("Selecao1");		
			}
			if(a1){			
				GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height /2.5f, Screen.width/7, Screen.height/11), ok);
			}
			if(a2){			
				GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height /2f, Screen.width/7, Screen.height/11), ok);
			}
			if(a3){			
				GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height /1.66667f, Screen.width/7, Screen.height/11), ok);
			}
			if(a4){			
				GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height /3.33f, Screen.width/7, Screen.height/11), ok);
			}					
			// The English branch repeats the label toggles, but it has no blank square buttons.
			if(GUI.Button(new Rect(Screen.width / 3f, Screen.height /2.5f, Screen.width, Screen.height/11), "Alphabet", estiloL))
			{
				if(!a1){
					a1 = true;
					a2 = false;
				}else if(a1){
					a1 = false;
				}
			}
			else if(GUI.Button(new Rect(Screen.width / 3f, Screen.height /2f, Screen.width, Screen.height/11), "Numbers", estiloL))
			{
				if(!a2){
					a2 = true;
					a1 = false;
				}else if(a2){
					a2 = false;
				}
			}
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
			Application.LoadLevel("Selecao1");
		}
	}
}
