/*
 * Shows a statistics screen for three question modes, loading the saved counters from PlayerPrefs
 * once in Start and drawing them with Unity's immediate-mode GUI in OnGUI. OnGUI branches first on
 * idioma, where 1 gives English text and any other value gives Portuguese, and then on status.
 * Status 0 is a mode picker, and 1, 2 and 3 each show one set of five counters with a button that
 * returns to 0. The picker's exit button and the Escape key in Update both load the "Menu" scene.
 * Values are read only in Start, so anything written to PlayerPrefs while this scene runs shows up
 * only after the scene is loaded again.
 */
using UnityEngine;

public class Pontuacao : MonoBehaviour {

    /// <summary>
    /// Applied to all three label styles built in OnGUI; if left unassigned, the styles keep the
    /// default label font.
    /// </summary>
    public Font fonte;
    /// <summary>
    /// The unsuffixed counters are shown on panel 1, the V-suffixed ones on panel 2 and the
    /// A-suffixed ones on panel 3; each is loaded from a PlayerPrefs key of the same name.
    /// </summary>
    private int pontos;
    private int recorde;
    /// <summary>
    /// Only the value 1 selects English; 0, which is the default when the key is absent, and every
    /// other value select Portuguese.
    /// </summary>
    private int idioma;
    private int tentativas;
	private int correct;
	private int wrong;
    private int pontosV;
    private int recordeV;
    /// <summary>
    /// Selects the panel OnGUI draws. It is only ever set to 0 through 3, so one of the four
    /// branches always matches.
    /// </summary>
    private int status;
    private int tentativasV;
    private int correctV;
    private int wrongV;
    private int pontosA;
    private int recordeA;
    private int tentativasA;
    private int correctA;
    private int wrongA;
    /// <summary>
    /// Drawn over the whole screen before any other control, so everything else appears on top of
    /// it.
    /// </summary>
    public Texture2D prancheta;
    /// <summary>
    /// Drawn behind each button at half the screen width, from x = width/4. The button rects span
    /// the full width, so the clickable area is wider than this image.
    /// </summary>
    public Texture2D bt;
    // Use this for initialization
    void Start () {
		// Each key is read only if it exists; a missing key leaves its field at the int default of
		// 0, so a first run shows zeros everywhere.
		if(PlayerPrefs.HasKey("idioma"))
        {
            idioma = PlayerPrefs.GetInt("idioma");
        }
        if (PlayerPrefs.HasKey("pontos"))
        {
            pontos = PlayerPrefs.GetInt("pontos");
        }
        if (PlayerPrefs.HasKey("recorde"))
        {
            recorde = PlayerPrefs.GetInt("recorde");
        }
        if (PlayerPrefs.HasKey("tentativas"))
        {
            tentativas = PlayerPrefs.GetInt("tentativas");
        }
        if (PlayerPrefs.HasKey("wrong"))
        {
            wrong = PlayerPrefs.GetInt("wrong");
        }
        if (PlayerPrefs.HasKey("correct"))
        {
            correct = PlayerPrefs.GetInt("correct");
        }
        if (PlayerPrefs.HasKey("correctV"))
        {
            correctV = PlayerPrefs.GetInt("correctV");
        }
        if (PlayerPrefs.HasKey("pontosV"))
        {
            pontosV = PlayerPrefs.GetInt("pontosV");
        }
        if (PlayerPrefs.HasKey("recordeV"))
        {
            recordeV = PlayerPrefs.GetInt("recordeV");
        }
        if (PlayerPrefs.HasKey("tentativasV"))
        {
            tentativasV = PlayerPrefs.GetInt("tentativasV");
        }
        if (PlayerPrefs.HasKey("wrongV"))
        {
            wrongV = PlayerPrefs.GetInt("wrongV");
        }
        if (PlayerPrefs.HasKey("correctA"))
        {
            correctA = PlayerPrefs.GetInt("correctA");
        }
        if (PlayerPrefs.HasKey("pontosA"))
        {
            pontosA = PlayerPrefs.GetInt("pontosA");
        }
        if (PlayerPrefs.HasKey("recordeA"))
        {
            recordeA = PlayerPrefs.GetInt("recordeA");
        }
        if (PlayerPrefs.HasKey("tentativasA"))
        {
            tentativasA = PlayerPrefs.GetInt("tentativasA");
        }
        if (PlayerPrefs.HasKey("wrongA"))
        {
            wrongA = PlayerPrefs.GetInt("wrongA");
        }
        // Every time the scene loads, it opens on the mode picker rather than on a panel left open
        // earlier.
        status=0;
	}
	void OnGUI()
	{
        // Unity can call OnGUI several times per frame, once per GUI event, so the styles below
        // are rebuilt on every call and button clicks are seen only on the matching input event.
        GUI.backgroundColor = Color.white;
        GUI.contentColor = Color.black;
        // Font sizes follow screen height so text scales with resolution; at 1080 px high,
        // boxStyle is 54, boxStyle3 is 72 and boxStyle2 is 43 (integer division drops the
        // fraction).
        GUIStyle boxStyle = new GUIStyle("Label");
        boxStyle.fontSize = Screen.height / 20;
        boxStyle.alignment = TextAnchor.MiddleCenter;
        boxStyle.font = fonte;
        GUIStyle boxStyle3 = new GUIStyle("Label");
        boxStyle3.fontSize = Screen.height / 15;
        boxStyle3.alignment = TextAnchor.UpperCenter;
        boxStyle3.font = fonte;
        GUIStyle boxStyle2 = new GUIStyle("Label");
        boxStyle2.fontSize = Screen.height / 25;
        boxStyle2.font = fonte;
        // The background is drawn first so the textures and labels that follow stay visible.
        GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), prancheta);
        // The two branches have the same layout and fields and differ only in their strings.
        if (idioma != 1)
        {
            if (status == 0)
            {
                // The picker rows sit at height/3.33, /2.5, /2 and /1.25, each height/11 tall. At
                // 1080 px these start at about 324, 432, 540 and 864 px and are 98 px tall, so the
                // rows do not overlap.
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.25f, Screen.width / 2, Screen.height / 11), bt);
                // The title rect is height/3 tall but uses UpperCenter, so its text begins at the
                // rect's top, height/10 (108 px at 1080).
                GUI.Label(new Rect(0, Screen.height / 10, Screen.width, Screen.height / 3), "Estatisticas", boxStyle3);
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.25f, Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 3.33f, Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 2.5f, Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 2f, Screen.width / 2, Screen.height / 11), bt);
                // In the else-if chain, the buttons after the one that returned true are skipped
                // for that event. The new status takes effect on the next OnGUI call, which then
                // draws the matching panel.
                if (GUI.Button(new Rect(0, Screen.height / 3.33f, Screen.width, Screen.height / 11), "Alternativas", boxStyle))
                {
                    status = 1;
                }
                else if (GUI.Button(new Rect(0, Screen.height / 2.5f, Screen.width, Screen.height / 11), "Verdadeiro ou Falso", boxStyle))
                {
                    status = 2;
                }
                else if (GUI.Button(new Rect(0, Screen.height / 2f, Screen.width, Screen.height / 11), "Escreva a palavra", boxStyle))
                {
                    status = 3;
                }
                else if (GUI.Button(new Rect(0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Menu", boxStyle))
                {
                    // Loads by scene name, so a scene called "Menu" must be included in the build.
                    Application.LoadLevel("Menu");
                }
            }
            else if (status == 1)
            {
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.25f, Screen.width / 2, Screen.height / 11), bt);
                GUI.Label(new Rect(0, Screen.height / 10, Screen.width, Screen.height / 3), "Estatisticas", boxStyle3);
                // Each counter label is height/5 tall and centred, so its text sits height/10
                // below the rect's top. At 1080 px the rects start at 216, 324, 432, 540 and 648,
                // and their text is centred at 324, 432, 540, 648 and 756, 108 px apart.
                GUI.Label(new Rect(0, Screen.height / 5f, Screen.width, Screen.height / 5), "Número de tentativas: " + tentativas.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Número de acertos: " + correct.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 2.5f, Screen.width, Screen.height / 5), "Número de erros: " + wrong.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 2f, Screen.width, Screen.height / 5), "Última pontuação: " + pontos.ToString(), boxStyle);
                // 1.66667 is about 5/3, so this row starts at about 3/5 of the screen height (648
                // px at 1080).
                GUI.Label(new Rect(0, Screen.height / 1.66667f, Screen.width, Screen.height / 5), "Recorde: " + recorde.ToString(), boxStyle);
                // Returns to the picker without reloading anything; the counters keep the values
                // read in Start.
                if (GUI.Button(new Rect(0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Voltar", boxStyle))
                {
                    status = 0;
                }
            }
            else if (status == 2)
            {
                // Same layout as panel 1, filled from the V-suffixed fields.
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.25f, Screen.width / 2, Screen.height / 11), bt);
                GUI.Label(new Rect(0, Screen.height / 10, Screen.width, Screen.height / 3), "Estatisticas", boxStyle3);
                GUI.Label(new Rect(0, Screen.height / 5f, Screen.width, Screen.height / 5), "Número de tentativas: " + tentativasV.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Número de acertos: " + correctV.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 2.5f, Screen.width, Screen.height / 5), "Número de erros: " + wrongV.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 2f, Screen.width, Screen.height / 5), "Última pontuação: " + pontosV.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 1.66667f, Screen.width, Screen.height / 5), "Recorde: " + recordeV.ToString(), boxStyle);
                if (GUI.Button(new Rect(0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Voltar", boxStyle))
                {
                    status = 0;
                }
            }
            else if (status == 3)
            {
                // Same layout again, filled from the A-suffixed fields.
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.25f, Screen.width / 2, Screen.height / 11), bt);
                GUI.Label(new Rect(0, Screen.height / 10, Screen.width, Screen.height / 3), "Estatisticas", boxStyle3);
                GUI.Label(new Rect(0, Screen.height / 5f, Screen.width, Screen.height / 5), "Número de tentativas: " + tentativasA.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Número de acertos: " + correctA.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 2.5f, Screen.width, Screen.height / 5), "Número de erros: " + wrongA.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 2f, Screen.width, Screen.height / 5), "Última pontuação: " + pontosA.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 1.66667f, Screen.width, Screen.height / 5), "Recorde: " + recordeA.ToString(), boxStyle);
                if (GUI.Button(new Rect(0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Voltar", boxStyle))
                {
                    status = 0;
                }
            }

        }

        else
        {
            // English mirror of the picker. Its exit button reads "Back" where the Portuguese one
            // reads "Menu", and both load the same scene.
            if (status == 0)
            {
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.25f, Screen.width / 2, Screen.height / 11), bt);
                GUI.Label(new Rect(0, Screen.height / 10, Screen.width, Screen.height / 3), "Statistics", boxStyle3);
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.25f, Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 3.33f, Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 2.5f, Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 2f, Screen.width / 2, Screen.height / 11), bt);
                // The button rects and the status values match the Portuguese picker, so switching
                // idioma keeps each mode on the same row and panel number.
                if (GUI.Button(new Rect(0, Screen.height / 3.33f, Screen.width, Screen.height / 11), "Alternatives", boxStyle))
                {
                    status = 1;
                }
                else if (GUI.Button(new Rect(0, Screen.height / 2.5f, Screen.width, Screen.height / 11), "True or false", boxStyle))
                {
                    status = 2;
                }
                else if (GUI.Button(new Rect(0, Screen.height / 2f, Screen.width, Screen.height / 11), "Write the word", boxStyle))
                {
                    status = 3;
                }
                else if (GUI.Button(new Rect(0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Back", boxStyle))
                {
                    Application.LoadLevel("Menu");
                }
            }
            else if (status == 1)
            {
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.25f, Screen.width / 2, Screen.height / 11), bt);
                GUI.Label(new Rect(0, Screen.height / 10, Screen.width, Screen.height / 3), "Statistics", boxStyle3);
                GUI.Label(new Rect(0, Screen.height / 5f, Screen.width, Screen.height / 5), "Number of attempts: " + tentativas.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Number of hits: " + correct.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 2.5f, Screen.width, Screen.height / 5), "Number of errors: " + wrong.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 2f, Screen.width, Screen.height / 5), "Last score: " + pontos.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 1.66667f, Screen.width, Screen.height / 5), "Highscore: " + recorde.ToString(), boxStyle);
                // This "Back" only returns to the picker. The same label on the picker's bottom
                // row leaves the scene.
                if (GUI.Button(new Rect(0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Back", boxStyle))
                {
                    status = 0;
                }
            }
            else if (status == 2)
            {
                // English panel for the V-suffixed counters.
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.25f, Screen.width / 2, Screen.height / 11), bt);
                GUI.Label(new Rect(0, Screen.height / 10, Screen.width, Screen.height / 3), "Statistics", boxStyle3);
                GUI.Label(new Rect(0, Screen.height / 5f, Screen.width, Screen.height / 5), "Number of attempts: " + tentativasV.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Number of hits: " + correctV.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 2.5f, Screen.width, Screen.height / 5), "Number of errors: " + wrongV.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 2f, Screen.width, Screen.height / 5), "Last score: " + pontosV.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 1.66667f, Screen.width, Screen.height / 5), "Highscore: " + recordeV.ToString(), boxStyle);
                if (GUI.Button(new Rect(0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Back", boxStyle))
                {
                    status = 0;
                }
            }
            else if (status == 3)
            {
                // English panel for the A-suffixed counters.
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.25f, Screen.width / 2, Screen.height / 11), bt);
                GUI.Label(new Rect(0, Screen.height / 10, Screen.width, Screen.height / 3), "Statistics", boxStyle3);
                GUI.Label(new Rect(0, Screen.height / 5f, Screen.width, Screen.height / 5), "Number of attempts: " + tentativasA.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Number of hits: " + correctA.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 2.5f, Screen.width, Screen.height / 5), "Number of errors: " + wrongA.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 2f, Screen.width, Screen.height / 5), "Last score: " + pontosA.ToString(), boxStyle);
                GUI.Label(new Rect(0, Screen.height / 1.66667f, Screen.width, Screen.height / 5), "Highscore: " + recordeA.ToString(), boxStyle);
                if (GUI.Button(new Rect(0, Screen.height / 1.25f, Screen.width, Screen.height / 11), "Back", boxStyle))
                {
                    status = 0;
                }
            }
        }
    }
	
	// Update is called once per frame
	void Update () {
        // GetKeyUp is true only on the frame the key is released, so the scene load is requested
        // once per press. It works whatever status is, because loading the scene discards this
        // screen's state anyway.
        if (Input.GetKeyUp(KeyCode.Escape)) // ESC foi pressionado
        {
            Application.LoadLevel("Menu");
        }
	}
}
