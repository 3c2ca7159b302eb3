using UnityEngine;

/// <summary>
/// End-of-round screen for the Quiz scene. It only reads saved values and never writes them, so the
/// score and record shown are whatever the round saved under the "pontos" and "recorde" keys before
/// loading this scene.
/// </summary>
public class GameOver : MonoBehaviour
{
    public Font fonte; // Fonte do game
    public int pontos; // Variavel pontos
    public int recorde; // Variavel recorde
    /// <summary>
    /// Any value other than 1 selects Portuguese, so a missing key (left at 0) or an unknown value
    /// shows the Portuguese texts.
    /// </summary>
    public int idioma; // Variavel idioma
    public Texture2D prancheta; // Imagem da prancheta
    public Texture2D bt; // Imagem do Botão
    private int me; // Menu
    private int som; // Som
    private int musica; // Musica
    public GameObject somG; // Som do jogo
    public GameObject somM; // Musica do jogo

 	
 	// Start é igual ao main ele é executado primeiro

    void Start()
	{
		// Se tiver a chave idioma ele recebe este idioma
		if (PlayerPrefs.HasKey("idioma")) { idioma = PlayerPrefs.GetInt("idioma"); }
        // Se tiver a chave pontos ele recebe a pontuação guardada
        if (PlayerPrefs.HasKey("pontos")) { pontos = PlayerPrefs.GetInt("pontos"); }
        // Se tiver a chave recorde ele recebe o recorde guardado
        if (PlayerPrefs.HasKey("recorde")) { recorde = PlayerPrefs.GetInt("recorde"); }
        // Se tiver a chave som
        if (PlayerPrefs.HasKey("som")) { som = PlayerPrefs.GetInt("som"); }
        // Se tiver a chave musica
        if (PlayerPrefs.HasKey("musica")) { musica = PlayerPrefs.GetInt("musica"); }
        // Runs once per scene load, after the preferences are read, because the sound flags must
        // be known before deciding what to instantiate.
        SomD();

	}

	/// <summary>
	/// OnGUI can run several times per frame, so the styles are rebuilt on every call and all sizes
	/// follow the current screen height.
	/// </summary>
	void OnGUI()
	{
		// Cor de fundo
		GUI.backgroundColor = Color.white;
		GUI.contentColor = Color.black;
		// Style dos botoes
		GUIStyle boxStyle = new GUIStyle("Label");
		// Font sizes are integer divisions of the screen height, e.g. 1080 / 20 = 54 for buttons
		// and 1080 / 15 = 72 for the title.
		boxStyle.fontSize = Screen.height / 20;
		boxStyle.alignment = TextAnchor.MiddleCenter; //Alinhar ao centro do texto
		boxStyle.font = fonte; // Chama a fonte
		// Style da Label
		GUIStyle boxStyle3 = new GUIStyle("Label");
		boxStyle3.fontSize = Screen.height / 15;
		boxStyle3.alignment = TextAnchor.UpperCenter; //Alinhar ao centro do texto
		boxStyle3.font = fonte; // Chama a fonte
		// Style do texto
		GUIStyle boxStyle2 = new GUIStyle("Label");
		boxStyle2.fontSize = Screen.height / 25;
		boxStyle2.font = fonte; // Chama a fonte

        // Background
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), prancheta);
		// Botão
		GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 1.66667f), Screen.width / 2, (Screen.height / 11)), bt);
		// The button images sit at the same heights as the transparent buttons drawn below (height
		// / 1.66667 and height / 1.42518), so they must be changed together.
		GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 1.42518f), Screen.width / 2, (Screen.height / 11)), bt);
		// Se Idioma for igual pt
		if (idioma != 1)
		{
            // Label Game Over
            GUI.Label(new Rect(0, Screen.height / 10, Screen.width, Screen.height / 3), "Fim de Jogo", boxStyle3);
			// Label pontos
			GUI.Label(new Rect(0, Screen.height / 3.33f, Screen.width, Screen.height / 5),"Pontuaçao: " + pontos.ToString(), boxStyle);
			// Label Recorde
			GUI.Label(new Rect(0, Screen.height / 2.5f, Screen.width , Screen.height / 5),"Recorde: " +  recorde.ToString(), boxStyle);
			// Se clicar no botão jogar muda para a cena Quiz 
			if (GUI.Button(new Rect(0, (Screen.height / 1.6667f), Screen.width, (Screen.height / 11)), "Tentar Novamente", boxStyle))
			{
				// Retry reloads the Quiz scene, which starts a new round.
				Application.LoadLevel("Quiz");
			}
			// Se clicar no botão voltar muda para a cena Menu
			else if (GUI.Button(new Rect(0, (Screen.height / 1.42518f), Screen.width, (Screen.height / 11)), "Voltar", boxStyle))
			{
				Application.LoadLevel("Menu");
			}
			
		}
		else // if idioma = en
		{
			// Label Game Over
            GUI.Label(new Rect(0, Screen.height / 10, Screen.width, Screen.height / 3), "GameOver", boxStyle3);
			// Label  Pontuação
			GUI.Label(new Rect(0, Screen.height / 3.33f, Screen.width, Screen.height / 5),"Score: " + pontos.ToString(), boxStyle);
			// Label Recorde
			GUI.Label(new Rect(0, Screen.height / 2.5f, Screen.width , Screen.height / 5),"Highscore: " + recorde.ToString(), boxStyle);
			// Se clicar no botão jogar muda para a cena Quiz
			if (GUI.Button(new Rect(0, (Screen.height / 1.6667f), Screen.width, (Screen.height / 11)), "Retry", boxStyle))
			{
				Application.LoadLevel("Quiz");
			}
			// Se clicar no botão voltar muda para a cena Menu
			else if (GUI.Button(new Rect(0, (Screen.height / 1.42518f), Screen.width, (Screen.height / 11)), "Back", boxStyle))
			{
				Application.LoadLevel("Menu");
			}
		}
	}
	
	// Função do som e trilha


    private void SomD()
    {
        // Se som for igua a 0
        if (som == 0)
        {
            // Instancia o som
            Instantiate(somG);
        }
        // Se musica for igual a 0
        if (musica == 0)
        {
            // Instancia a musica
            Instantiate(somM);
        }
    }

	/// <summary>
	/// Escape leaves to the menu from either language branch.
	/// </summary>
	void Update()
	{
		// Se clicar no botão Esc
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			// Muda de tela para a tela Menu
			Application.LoadLevel("Menu");
		} 
		
	}
	
}
