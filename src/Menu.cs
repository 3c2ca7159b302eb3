using UnityEngine;

/// <summary>
/// Main menu. The field me chooses the panel: 0 main buttons, 1 quit confirmation, 2 daily reward
/// just paid, 3 reward already taken today. Start never sets 3.
/// </summary>
public class Menu : MonoBehaviour
{
    public Font fonte; // Fonte do game
    public Texture2D prancheta; // Imagem da prancheta
    public Texture2D bt; // Imagem do Botão
    private int me; // Menu
    private int som; // Som
    private int musica; // Musica
    /// <summary>
    /// Currency kept under the "money" key. It is only ever increased here, by the daily reward.
    /// </summary>
    private int moneyI; // Money do personagem para comprar (Incrimental)
    private int dia; // Pega o dia do calendario gravada
    private int diaA; // Pega o dia atual
    /// <summary>
    /// Consecutive days count. It starts at 1 so that a first login counts as a one day streak.
    /// </summary>
    private int diaS = 1; // Dias seguidos
    private int idioma; // Idioma
    public GameObject somG; // Som do jogo
    public GameObject somM; // Musica do jogo

    void Start()
    {
        // Reset here as well as in the declaration, then overwritten by the saved "diaS" if one
        // exists.
        diaS = 1; // Dias seguidos valor inicial 1 dia
        me = 0; // Menu inicial
        // Se tiver a chave som
        if (PlayerPrefs.HasKey("som")) { som = PlayerPrefs.GetInt("som"); }
        // Se tiver a chave musica
        if (PlayerPrefs.HasKey("musica")) { musica = PlayerPrefs.GetInt("musica"); }
        // Se tiver a chave money
        if (PlayerPrefs.HasKey("money")) { moneyI = PlayerPrefs.GetInt("money"); }
        // Se tiver a chave dia
        if (PlayerPrefs.HasKey("dia")) { dia = PlayerPrefs.GetInt("dia"); }
        // Se tiver a chave diaS
        if (PlayerPrefs.HasKey("diaS")) { diaS = PlayerPrefs.GetInt("diaS"); }
        // Any value other than 1 selects Portuguese.
        if (PlayerPrefs.HasKey("idioma")) { idioma = PlayerPrefs.GetInt("idioma"); }

        // recebe dia atual, contado desde o início do calendário, para que mês e ano também contem
        diaA = (System.DateTime.Today - System.DateTime.MinValue).Days;
        // Se dia atual for diferente da salvo
        if (dia != diaA)
        {
            // Se dia acima for um dia maior que o dia de ontem
            // exemplo o dia de ontem era 8 e hoje é 9
            // se eu passo 1 no dia anterior e executo no outro dia
            // o dia anterior será de mais um ontem ou seja 9
            // já que hoje é 10

            // Se dia anterior + 1 for igual ao dia atual
            if (dia + 1 == diaA)
            {
                // Yesterday's login continues the streak. Streak and reward grow together, e.g. a
                // saved streak of 3 becomes 4 and adds 4 notes, giving 1+2+3+4 = 10 notes over
                // four days.
                me = 2; // Menu 2 
                diaS += 1; // Dias seguidos recebe +1
                // Whole days are compared, so a login on the 31st followed by one on the 1st
                // grows the streak, and the same day number a month later pays again.
                moneyI += diaS; // Dinheiro acumula com dias seguidos
                // The new day is saved before the panel is shown, so reloading the menu on the
                // same day lands in the dia == diaA branch and pays nothing again.
                dia = diaA; // Atualiza o dia atual
                PlayerPrefs.SetInt("dia", dia); // Grava o dia no sistema
                PlayerPrefs.SetInt("diaS", diaS); // Grava os dias conscutivos
                PlayerPrefs.SetInt("money", moneyI);
            }
            else
            {
                // A gap of more than one day, or a first run with no saved "dia" (0), resets the
                // streak to 1 and pays 1 note.
                me = 2; // Menu 2 
                diaS = 1; // Dias seguidos voltam a 1
                moneyI += diaS; // Dinheiro acumula
                dia = diaA;
                PlayerPrefs.SetInt("dia", dia);
                PlayerPrefs.SetInt("money", moneyI);
                PlayerPrefs.SetInt("diaS", diaS);
            }

        }
        else if (dia == diaA) // Se for igual menu = 0
        {            
            // Same day as the saved one: the reward was already paid, so the main panel opens.
            me = 0; 
        }


    }

    /// <summary>
    /// Every frame, exactly one panel is drawn for the current value of me. The two language
    /// branches repeat the same layout and must be kept in step.
    /// </summary>
    void OnGUI()
    {
        // Cor de fundo
        GUI.backgroundColor = Color.white;
        GUI.contentColor = Color.black;
        // Style dos botoes
        GUIStyle boxStyle = new GUIStyle("Label");
        boxStyle.fontSize = Screen.height / 20;
        boxStyle.alignment = TextAnchor.MiddleCenter; //Alinhar ao centro do texto
        boxStyle.font = fonte; // Fonte do jogo
        // Style da Label
        GUIStyle boxStyle3 = new GUIStyle("Label");
        boxStyle3.fontSize = Screen.height / 15;
        boxStyle3.alignment = TextAnchor.UpperCenter; //Alinhar ao centro do texto
        boxStyle3.font = fonte; // Fonte do jogo
        // Style do texto
        GUIStyle boxStyle2 = new GUIStyle("Label");
        boxStyle2.fontSize = Screen.height / 15;
        boxStyle2.font = fonte; // Fonte do jogo

        // Background
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), prancheta);

        // Se o idioma for igual pt
        if (idioma != 1)
        {
            // Menu = 0
            if (me == 0)
            {
                // botão
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 2.5f), Screen.width / 2, (Screen.height / 11)), bt);
                // Button images stack at height / 2.5, / 2, / 1.66667, / 1.42518 and / 1.25. The
                // clickable areas below use the same divisors, so changing one requires changing
                // the other.
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 2f), Screen.width / 2, (Screen.height / 11)), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 1.66667f), Screen.width / 2, (Screen.height / 11)), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 1.42518f), Screen.width / 2, (Screen.height / 11)), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 1.25f), Screen.width / 2, (Screen.height / 11)), bt);
                // Label titulo
                GUI.Label(new Rect(0, Screen.height / 10f, Screen.width, Screen.height / 2), "Mitologia \n Tupi-Guarani", boxStyle3);
                // Se clicar em Jogar chama a tela inicial do jogo
                if (GUI.Button(new Rect(0, (Screen.height / 2.5f), Screen.width, (Screen.height / 11)), "Jogar", boxStyle))
                {
                    // SomD is still called after LoadLevel. The scene swap happens after the
                    // current frame, not at this line.
                    Application.LoadLevel("Selecao1");
                    SomD();
                }
                // Se clicar em Opções chama a tela de Opções
                else if (GUI.Button(new Rect(0, (Screen.height / 2f), Screen.width, (Screen.height / 11)), "Opções", boxStyle))
                {
                    Application.LoadLevel("Configuracao");
                    SomD();
                }
                // Se clicar em Ajuda chama a tela de Ajuda
                else if ((GUI.Button(new Rect(0, (Screen.height / 1.66667f), Screen.width, (Screen.height / 11)), "Ajuda", boxStyle)))
                {
                    Application.LoadLevel("Ajuda");
                    SomD();
                }
                // Se clicar em Estatisticas chama a tela de Estatisticas
                else if (GUI.Button(new Rect(0, (Screen.height / 1.42518f), Screen.width, (Screen.height / 11)), "Estatisticas", boxStyle))
                {
                    Application.LoadLevel("Pontuacao");
                    SomD();
                }
                // Se clicar em sair o jogo fecha
                else if (GUI.Button(new Rect(0, (Screen.height / 1.25f), Screen.width, (Screen.height / 11)), "Sair", boxStyle)) // Ao apertar o botão sair o jogo irá fechar
                {
                    // This button quits directly. The confirmation panel (me = 1) is only reached
                    // with Escape.
                    Application.Quit();
                }
                
            }
            // Menu = 1
            else if (me == 1)
            {
                // Botão
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 2.5f), Screen.width / 2, (Screen.height / 11)), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 2f), Screen.width / 2, (Screen.height / 11)), bt);
                // Label titulo
                GUI.Label(new Rect(0, Screen.height / 10f, Screen.width, Screen.height / 5), "Certeza que quer sair?", boxStyle3);
                // Se clicar em sim o jogo fecha
                if (GUI.Button(new Rect(0, (Screen.height / 2.5f), Screen.width, (Screen.height / 11)), "Sim", boxStyle))
                {
                    Application.Quit();
                }
                // Se clicar em não o menu recebe 0
                else if (GUI.Button(new Rect(0, (Screen.height / 2f), Screen.width, (Screen.height / 11)), "Não", boxStyle))
                {
                    // Returning to 0 brings the main buttons back in the same frame's next OnGUI
                    // call.
                    me = 0;
                }
            }
            // Menu = 2
            else if (me == 2)
            {
                // Botão
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 2f), Screen.width / 2, (Screen.height / 11)), bt);
                // Label titulo
                GUI.Label(new Rect(0, Screen.height / 10f, Screen.width, Screen.height / 5), "Recompensa diária!", boxStyle3);
                // Label de recompensa
                GUI.Label(new Rect(0, Screen.height / 5f, Screen.width, Screen.height / 5), "Você acessou o quiz por \n" + diaS + " dias seguidos e \nganhou: " + diaS + " notas!", boxStyle);
                // Botão Coletar
                if (GUI.Button(new Rect(0, (Screen.height / 2f), Screen.width, (Screen.height / 11)), "Coletar!", boxStyle))
                {
                    // Collecting only closes the panel. The currency was already added and saved
                    // in Start.
                    me = 0;
                }
            }
            // Menu = 3
            else if (me == 3)
            {
                // Botão
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 2f), Screen.width / 2, (Screen.height / 11)), bt);
                // Label Titulo
                GUI.Label(new Rect(0, Screen.height / 10f, Screen.width, Screen.height / 5), "Recompensa diária!", boxStyle3);
                // Label recompensa
                GUI.Label(new Rect(0, Screen.height / 5f, Screen.width, Screen.height / 5), "Você já ganhou a recompensa de \nhoje!", boxStyle);
                // Botão retorna para o menu
                if (GUI.Button(new Rect(0, (Screen.height / 2f), Screen.width, (Screen.height / 11)), "Continuar", boxStyle))
                {
                    me = 0;
                }
            }
        }
        else // se idioma for igual en
        {
            // English layout. The same me values as the Portuguese branch mean the same panels
            // here.
            if (me == 0)
            {
                // botão
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 2.5f), Screen.width / 2, (Screen.height / 11)), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 2f), Screen.width / 2, (Screen.height / 11)), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 1.66667f), Screen.width / 2, (Screen.height / 11)), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 1.42518f), Screen.width / 2, (Screen.height / 11)), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 1.25f), Screen.width / 2, (Screen.height / 11)), bt);
                // Label titulo
                GUI.Label(new Rect(0, Screen.height / 10f, Screen.width, Screen.height / 2), "Tupi-Guarani Mythology", boxStyle3);
                // Se clicar em Jogar chama a tela inicial do jogo
                if (GUI.Button(new Rect(0, (Screen.height / 2.5f), Screen.width, (Screen.height / 11)), "Play", boxStyle))
                {
                    // Same order as the Portuguese branch: the scene load is requested first, then
                    // SomD runs.
                    Application.LoadLevel("Selecao1");
                    SomD();
                }
                // Se clicar em Opções chama a tela de Opções
                else if (GUI.Button(new Rect(0, (Screen.height / 2f), Screen.width, (Screen.height / 11)), "Options", boxStyle))
                {
                    Application.LoadLevel("Configuracao");
                    SomD();
                }
                // Se clicar em Ajuda chama a tela de Ajuda
                else if ((GUI.Button(new Rect(0, (Screen.height / 1.66667f), Screen.width, (Screen.height / 11)), "Help", boxStyle)))
                {
                    Application.LoadLevel("Ajuda");
                    SomD();
                }
                // Se clicar em Estatisticas chama a tela de Estatisticas
                else if (GUI.Button(new Rect(0, (Screen.height / 1.42518f), Screen.width, (Screen.height / 11)), "Statistics", boxStyle))
                {
                    Application.LoadLevel("Pontuacao");
                    SomD();
                }
                // Se clicar em sair o jogo fecha
                else if (GUI.Button(new Rect(0, (Screen.height / 1.25f), Screen.width, (Screen.height / 11)), "Quit", boxStyle)) // Ao apertar o botão sair o jogo irá fechar
                {
                    // Quits without confirmation, the same as the Portuguese "Sair".
                    Application.Quit();
                }

            }
            // Menu = 1
            else if (me == 1)
            {
                // Botão
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 2.5f), Screen.width / 2, (Screen.height / 11)), bt);
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 2f), Screen.width / 2, (Screen.height / 11)), bt);
                // Label titulo
                GUI.Label(new Rect(0, Screen.height / 10f, Screen.width, Screen.height / 5), "Are you sure you want to leave?", boxStyle3);
                // Se clicar em sim o jogo fecha
                if (GUI.Button(new Rect(0, (Screen.height / 2.5f), Screen.width, (Screen.height / 11)), "Yes", boxStyle))
                {
                    Application.Quit();
                }
                // Se clicar em não o menu recebe 0
                else if (GUI.Button(new Rect(0, (Screen.height / 2f), Screen.width, (Screen.height / 11)), "No", boxStyle))
                {
                    // Back to the main panel.
                    me = 0;
                }
            }
            // Menu = 2
            else if (me == 2)
            {
                // Botão
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 2f), Screen.width / 2, (Screen.height / 11)), bt);
                // Label titulo
                GUI.Label(new Rect(0, Screen.height / 10f, Screen.width, Screen.height / 5), "Daily Reward!", boxStyle3);
                // Label de recompensa
                GUI.Label(new Rect(0, Screen.height / 5f, Screen.width, Screen.height / 5), "You have accessed the quiz for \n " + diaS + " days in a row and \nhave: " + diaS + " notes!", boxStyle);
                // Botão Coletar
                if (GUI.Button(new Rect(0, (Screen.height / 2f), Screen.width, (Screen.height / 11)), "Collect!", boxStyle))
                {
                    // Only closes the panel. Payment already happened in Start.
                    me = 0;
                }
            }
            // Menu = 3
            else if (me == 3)
            {
                // Botão
                GUI.DrawTexture(new Rect(Screen.width / 4f, (Screen.height / 2f), Screen.width / 2, (Screen.height / 11)), bt);
                // Label Titulo
                GUI.Label(new Rect(0, Screen.height / 10f, Screen.width, Screen.height / 5), "Daily Reward!", boxStyle3);
                // Label recompensa
                GUI.Label(new Rect(0, Screen.height / 5f, Screen.width, Screen.height / 5), "You've already earned \n the reward today!", boxStyle);
                // Botão retorna para o menu
                if (GUI.Button(new Rect(0, (Screen.height / 2f), Screen.width, (Screen.height / 11)), "Continue", boxStyle))
                {
                    // Back to the main panel.
                    me = 0;
                }
            }
        }
    }

    // Função do som e trilha
    private void SomD()
    {
        // Se som for igual a 0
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
    /// Escape on the main panel opens the quit confirmation, and a second Escape quits. On the
    /// reward panels (2 and 3), Escape does nothing.
    /// </summary>
    void Update()
    {
        // Se clicar no botão Esc
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            // Se for igual a 1
            if (me == 1)
            {
                // Fecha o jogo
                Application.Quit();
            } // Se for igual a 0
            else if (me == 0)
            {
                // Menu igual a 1
                me = 1;
            }

        }
    }
}
