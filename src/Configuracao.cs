/*
 * Draws the options screen with the immediate-mode GUI: a language toggle, buttons that open
 * outside web pages, and buttons that load the help and menu scenes. Start copies saved values
 * from PlayerPrefs into private fields, and idioma is the value OnGUI reads. The language button
 * changes that field and saves it, so the help scene, which reads the same key, picks up the new
 * choice. Escape in Update always returns to the Menu scene.
 */
using UnityEngine;

public class Configuracao : MonoBehaviour {

public Font fonte;
/// <summary>
/// Background drawn over the whole screen before any row.
/// </summary>
public Texture2D prancheta;
/// <summary>
/// Backdrop texture drawn behind each of the six button rows.
/// </summary>
public Texture2D bt;

	/// <summary>
	/// Many fields here are loaded in Start but never read here.
	/// </summary>
	private int mode;
	/// <summary>
	/// 1 means English; any other value means Portuguese, including the 0 left when the key is
	/// missing.
	/// </summary>
	private int idioma;
	private int level;
	private int dica;
	private int vida;
	private int tempo;
	private int correta;
	private int alternativa;
    private int som;
	private int musica;

	private int moneyI;
	private int statusO;
	private int status;

	private int pontos = 0;
	private int recorde = 0;

	private int correto = 0;
	private int errado = 0;
	private int tentativas = 0;

	/// <summary>
	/// Each value is read only when its key exists, so on a first run every field keeps its default
	/// of 0.
	/// </summary>
	void Start()
		{
		if (PlayerPrefs.HasKey("money")) 
        {
				moneyI = PlayerPrefs.GetInt("money");
        }
        if (PlayerPrefs.HasKey("level")) 
        {
				level = PlayerPrefs.GetInt("level");
        }
        if (PlayerPrefs.HasKey("idioma")) 
        {
				idioma = PlayerPrefs.GetInt("idioma");
        }
        if (PlayerPrefs.HasKey("recorde")) 
        {
				recorde = PlayerPrefs.GetInt("recorde");
        }
        if (PlayerPrefs.HasKey("som")) 
        {
				som = PlayerPrefs.GetInt("som");
        }
        if (PlayerPrefs.HasKey("musica")) 
        {
				musica = PlayerPrefs.GetInt("musica");
        }
       
        if (PlayerPrefs.HasKey("tentativas")) 
        {
				tentativas = PlayerPrefs.GetInt("tentativas");
        }
         if (PlayerPrefs.HasKey("wrong")) 
        {
				errado = PlayerPrefs.GetInt("wrong");
        }
        if (PlayerPrefs.HasKey("correct")) 
        {
				correto = PlayerPrefs.GetInt("correct");
        }
     }

	/// <summary>
	/// Styles are recreated on every GUI event so font sizes follow the current screen height.
	/// </summary>
	void OnGUI()
		{
        GUI.backgroundColor = Color.white;
        GUI.contentColor = Color.black;
     
        GUIStyle boxStyle = new GUIStyle ("Label");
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

		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), prancheta);
		// Six backdrops at the height divided by 5, 3.33, 2.5, 2, 1.667 and 1.42518. At 1280
		// pixels tall they start near 256, 384, 512, 640, 768 and 898, each about 116 tall,
		// matching the button rows below.
		GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/5, Screen.width/2, Screen.height/11), bt);
		GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/(3.33f), Screen.width/2, Screen.height/11), bt);
		GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/2.5f, Screen.width/2, Screen.height/11), bt);
		GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/2, Screen.width/2, Screen.height/11), bt);
		GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/(1.667f), Screen.width/2, Screen.height/11), bt);
		GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/(1.42518f), Screen.width/2, Screen.height/11), bt);

		// The two branches put the same actions on the same rows and differ only in their texts,
		// so a new option must be added to both.
		if (idioma != 1)
		{
			GUI.Label(new Rect(0,Screen.height / 10, Screen.width,Screen.height / 3), "Opções", boxStyle3);
			// The label names the current language, and clicking it switches to the other. The
			// field is updated together with the preference, so the next OnGUI call already draws
			// the other branch.
			if(GUI.Button(new Rect(0,(Screen.height/(5)), Screen.width,Screen.height/(11)), "Idioma: Portugues", boxStyle))
				{
				idioma = 1;
				PlayerPrefs.SetInt("idioma",idioma);
				}
			// Buttons are not called in row order; each button's position comes only from its
			// Rect, so call order does not change the layout.
			if(GUI.Button(new Rect(0,(Screen.height/(2)), Screen.width,Screen.height/(11)), "Avaliar", boxStyle))
				{
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.quizstudio.TupiQuiz");
				}
			if(GUI.Button(new Rect(0,(Screen.height/(2.5f)), Screen.width,Screen.height/(11)), "Ajuda", boxStyle))
				{
				Application.LoadLevel("Ajuda");
				}
			if(GUI.Button(new Rect(0,(Screen.height/(3.33f)), Screen.width,Screen.height/(11)), "Outros Apps", boxStyle))
				{
				Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
				}

			if(GUI.Button(new Rect(0,(Screen.height/(1.667f)), Screen.width,Screen.height/(11)), "Facebook", boxStyle))
				{
				Application.OpenURL("https://www.facebook.com/quizstudio.example/");
				}


			if (GUI.Button(new Rect(0,(Screen.height/(1.42518f)), Screen.width,Screen.height/(11)), "Menu", boxStyle))
					{
					Application.LoadLevel("Menu");
					}
		}
		else
		{
			GUI.Label(new Rect(0,Screen.height / 10, Screen.width,Screen.height / 3), "Options", boxStyle3);

			// Sets idioma back to 0, the Portuguese value, and saves it.
			if(GUI.Button(new Rect(0,(Screen.height/(5)), Screen.width,Screen.height/(11)), "Language: English", boxStyle))
				{
				idioma = 0;
				PlayerPrefs.SetInt("idioma",idioma);
				
				}
				
				if(GUI.Button(new Rect(0,(Screen.height/(2)), Screen.width,Screen.height/(11)), "Rate", boxStyle))
				{
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.quizstudio.TupiQuiz");
				}
			if(GUI.Button(new Rect(0,(Screen.height/(2.5f)), Screen.width,Screen.height/(11)), "Help", boxStyle))
				{
				Application.LoadLevel("Ajuda");
				}
			if(GUI.Button(new Rect(0,(Screen.height/(3.33f)), Screen.width,Screen.height/(11)), "More Apps", boxStyle))
				{
				Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
				}

			if(GUI.Button(new Rect(0,(Screen.height/(1.667f)), Screen.width,Screen.height/(11)), "Facebook", boxStyle))
				{
				Application.OpenURL("https://www.facebook.com/quizstudio.example/");
				}
			if (GUI.Button(new Rect(0,(Screen.height/(1.42518f)), Screen.width,Screen.height/(11)), "Menu", boxStyle))
					{
					Application.LoadLevel("Menu");
					}
		}
	}
	/// <summary>
	/// Unlike the help screen, Escape here has no inner page to step back from, so it always loads
	/// the Menu scene.
	/// </summary>
	void Update()
	{
		if (Input.GetKeyUp (KeyCode.Escape)) 
			{
			  Application.LoadLevel ("Menu");
			}
	}
}
