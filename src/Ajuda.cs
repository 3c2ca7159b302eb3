/*
 * Shows a help screen drawn with the immediate-mode GUI, in the language stored under the "idioma"
 * preference. The screen is either a list of topic buttons or one topic's text with a button back
 * to the list. The field me is the only navigation state: Start resets it to 0 (the list), topic
 * buttons set it to 1 to 5, and both the back button and the Escape key in Update return it to 0.
 * The scene is left only from the list, through its Menu button or by Escape when me is already 0.
 */
using UnityEngine;

public class Ajuda : MonoBehaviour {

public Font fonte;
public int pontos;
public int recorde;
/// <summary>
/// Language choice read from preferences; 1 selects the English texts, and every other value
/// selects Portuguese, including the 0 left when the key was never saved.
/// </summary>
public int idioma;
/// <summary>
/// Which page is shown: 0 is the topic list and 1 to 5 are the topics in list order (objective,
/// game modes, pause, rules, contact); no other value is ever assigned.
/// </summary>
public int me;
/// <summary>
/// Full-screen background, drawn first in OnGUI so the labels and buttons land on top of it.
/// </summary>
public Texture2D prancheta;
/// <summary>
/// Backdrop drawn behind each button row, because the buttons use the Label style and have no box
/// of their own.
/// </summary>
public Texture2D bt;

    void Start () {

        // Each key is checked before it is read, so a missing preference keeps the field's default
        // of 0.
        if (PlayerPrefs.HasKey("idioma"))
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
        // Opening the scene always shows the list, whatever page was showing when the scene was
        // last left.
        me = 0;
	   }

	/// <summary>
	/// Runs several times per frame, once per GUI event, and GUI.Button returns true only on the
	/// event where the click completes. A change to me is therefore drawn on the following call,
	/// and the if/else chain builds only one page per call.
	/// </summary>
	void OnGUI()
	{
        GUI.backgroundColor = Color.white;
        GUI.contentColor = Color.black;
        
        // Styles are rebuilt on every call so their sizes follow the current screen height.
        GUIStyle boxStyle = new GUIStyle ("Label");
        // Font sizes scale with screen height: at 1280 pixels tall this gives 64, boxStyle3
        // gives 85 and boxStyle2 gives 51.
        boxStyle.fontSize = Screen.height / 20; // lag
        boxStyle.alignment = TextAnchor.UpperCenter;
        boxStyle.font = fonte;
        GUIStyle boxStyle3 = new GUIStyle ("Label");
        boxStyle3.fontSize =  Screen.height / 15; // perg
        boxStyle3.alignment = TextAnchor.UpperCenter;
        boxStyle3.font = fonte;
        // boxStyle2 is built but never used.
        GUIStyle boxStyle2 = new GUIStyle ("Label");
        boxStyle2.fontSize = Screen.height / 25; //texto
        boxStyle2.font = fonte;

		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), prancheta);



		// Both branches use the same layout and the same me values and differ only in their texts,
		// so a layout change or a new topic has to be made in both.
		if (idioma != 1)
		{
	
		GUI.Label(new Rect(0,Screen.height / 10, Screen.width,Screen.height / 3), "Ajuda", boxStyle3);

	

	   // The bottom-row backdrop is drawn outside the me checks because that row holds Menu on the
	   // list and the back button on each topic page.
	   GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/(1.25f), Screen.width/2, Screen.height/11), bt);

		   if (me == 0)
		   {  
			   // Rows sit at the height divided by 5, 3.33, 2.5, 2, 1.66667 and 1.25. At 1280
			   // pixels tall that is about 256, 384, 512, 640, 768 and 1024, and each row is
			   // 1280/11 ≈ 116 tall, so rows about 128 apart leave a small gap. Each backdrop
			   // covers the middle half of the width.
			   GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/5, Screen.width/2, Screen.height/11), bt);
			   GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/(3.33f), Screen.width/2, Screen.height/11), bt);
			   GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/2.5f, Screen.width/2, Screen.height/11), bt);
			   GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/2, Screen.width/2, Screen.height/11), bt);
			   GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/(1.66667f), Screen.width/2, Screen.height/11), bt);

			   // Buttons span the full screen width while the backdrops cover only the middle
			   // half, so a tap anywhere along the row counts.
			   if (GUI.Button(new Rect(0,(Screen.height/5), Screen.width,Screen.height/11), "Objetivo", boxStyle))
			   {
			   me = 1;
			   }
			   if (GUI.Button(new Rect(0,(Screen.height/(3.33f)), Screen.width,Screen.height/11), "Modos de jogo", boxStyle))
			   {
			   me = 2;
			   }
			   if (GUI.Button(new Rect(0,(Screen.height/2.5f), Screen.width,Screen.height/11), "Pausa", boxStyle))
			   {
			   me = 3;
			   }
			   if (GUI.Button(new Rect(0,(Screen.height/2), Screen.width,Screen.height/11), "Regra", boxStyle))
			   {
			   me = 4;
			   }
			   if (GUI.Button(new Rect(0,(Screen.height/(1.6667f)), Screen.width,Screen.height/11), "Contato", boxStyle))
			   {
			   me = 5;
			   }
			   if (GUI.Button(new Rect(0,(Screen.height/(1.25f)), Screen.width,Screen.height/11), "Menu", boxStyle))
			   {
			   Application.LoadLevel("Menu");
			   }
		    }
		   else if (me ==1)
		   {
		   // Topic text starts one fifteenth of the width in and is about 90% of the width wide,
		   // so it wraps inside the screen below the title.
		   GUI.Label(new Rect(Screen.width/15,Screen.height/(5), Screen.width/(1.1111112f),Screen.height), "Este jogo foi criado para aprender e praticar os conhecimentos de mitologia com maior facilidade de uma forma divertida. ", boxStyle);
		   // Every topic page puts its back button on the same bottom row as Menu on the list,
		   // over the backdrop drawn before the me checks.
		   if (GUI.Button(new Rect(0,(Screen.height/(1.25f)), Screen.width,Screen.height/11), "Voltar", boxStyle))
		   {
		   me = 0; 
		   }
		   }
		   else if (me == 2)
		   {
		   GUI.Label(new Rect(Screen.width/15,Screen.height/(5), Screen.width/(1.1111112f),Screen.height), "Consulta: consulte os conteúdos do quiz \n Alternativas: toque na resposta correta para a questão\n Verdadeiro ou falso: este enunciado esta correto ou é falso? \n Escreva a palavra: forme a resposta correta para a questão.", boxStyle);
		   if (GUI.Button(new Rect(0,(Screen.height/(1.25f)), Screen.width,Screen.height/11), "Voltar", boxStyle))
		   {
		   me = 0; 
		   }


		   }
	       else if (me == 3)
		   {
		   GUI.Label(new Rect(Screen.width/15,Screen.height/(5), Screen.width/(1.1111112f),Screen.height), "Na tela de pausa temos opções de pular a questão, dicas, obter mais tempo ou mais uma vida.", boxStyle);
		   if (GUI.Button(new Rect(0,(Screen.height/(1.25f)), Screen.width,Screen.height/11), "Voltar", boxStyle))
		   {
		   me = 0; 
		   }
		   }
		   else if (me == 4)
		   {
		   GUI.Label(new Rect(Screen.width/15,Screen.height/(5), Screen.width/(1.1111112f),Screen.height), "A cada questão há o tempo de 50 segundos para responder, se o tempo ou as vidas acabarem é fim de jogo. ", boxStyle);
		   if (GUI.Button(new Rect(0,(Screen.height/(1.25f)), Screen.width,Screen.height/11), "Voltar", boxStyle))
		   {
		   me = 0; 
		   }


		   }
		   else if (me == 5)
		   {
		   GUI.Label(new Rect(Screen.width/15,Screen.height/(5), Screen.width/(1.1111112f),Screen.height), "Qualquer dúvida ou sugestão envie um email para suporte@quizstudio.example", boxStyle);
		   if (GUI.Button(new Rect(0,(Screen.height/(1.25f)), Screen.width,Screen.height/11), "Voltar", boxStyle))
		   {
		   me = 0; 
		   }


		   }
		}
		else
			{

			// Mirrors the Portuguese branch with the same rows and me values, so each English
			// label leads to the same topic.
			GUI.Label(new Rect(0,Screen.height / 10, Screen.width,Screen.height / 3), "Help", boxStyle3);
			GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/(1.25f), Screen.width/2, Screen.height/11), bt);
				if (me == 0)
				{
				GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/5, Screen.width/2, Screen.height/11), bt);
				GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/(3.33f), Screen.width/2, Screen.height/11), bt);
				GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/2.5f, Screen.width/2, Screen.height/11), bt);
				GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/2, Screen.width/2, Screen.height/11), bt);
				GUI.DrawTexture(new Rect(Screen.width/4, Screen.height/(1.66667f), Screen.width/2, Screen.height/11), bt);
				if (GUI.Button(new Rect(0,(Screen.height/5), Screen.width,Screen.height/11), "Goal", boxStyle))
				{
				me = 1;
				}
				if (GUI.Button(new Rect(0,(Screen.height/(3.33f)), Screen.width,Screen.height/11), "Game Modes", boxStyle))
				{
				me = 2;
				}
				if (GUI.Button(new Rect(0,(Screen.height/2.5f), Screen.width,Screen.height/11), "Pause", boxStyle))
				{
				me = 3;
				}
				if (GUI.Button(new Rect(0,(Screen.height/2), Screen.width,Screen.height/11), "Rules", boxStyle))
				{
				me = 4;
				}
				if (GUI.Button(new Rect(0,(Screen.height/(1.6667f)), Screen.width,Screen.height/11), "Contact", boxStyle))
				{
				me = 5;
				}
				if (GUI.Button(new Rect(0,(Screen.height/(1.25f)), Screen.width,Screen.height/11), "Menu", boxStyle))
				{
				Application.LoadLevel("Menu");
				}
				}
			   else if (me ==1)
				{
				GUI.Label(new Rect(Screen.width/15,Screen.height/(5), Screen.width/(1.1111112f),Screen.height), "This game is designed to learn and practice the knowledge of Mythology with greater ease in a fun way. ", boxStyle);
				if (GUI.Button(new Rect(0,(Screen.height/(1.25f)), Screen.width,Screen.height/11), "Back", boxStyle))
				{
				me = 0; 
				}
				}
				else if (me == 2)
				{
				// The English game-modes text lists one more mode than the Portuguese text shown
				// when me is 2.
				GUI.Label(new Rect(Screen.width/15,Screen.height/(5), Screen.width/(1.1111112f),Screen.height), "Query: check the contents of the quiz \n Alternatives: Touch the correct answer for the question \n True or false: Is this statement correct or false? \nWrite the word: form the correct answer to the question \nTranslator: translate in spelled symbols the word you type", boxStyle);
				if (GUI.Button(new Rect(0,(Screen.height/(1.25f)), Screen.width,Screen.height/11), "Back", boxStyle))
				{
				me = 0; 
				}


				}
				 else if (me == 3)
				{
				GUI.Label(new Rect(Screen.width/15,Screen.height/(5), Screen.width/(1.1111112f),Screen.height), "On the pause screen we have options to skip the question, tips, get more time or more a life.", boxStyle);
				if (GUI.Button(new Rect(0,(Screen.height/(1.25f)), Screen.width,Screen.height/11), "Back", boxStyle))
				{
				me = 0; 
				}
				}
				else if (me == 4)
				{
				GUI.Label(new Rect(Screen.width/15,Screen.height/(5), Screen.width/(1.1111112f),Screen.height), "With each question there is the time of 50 seconds to respond, if the time or the lives are over end of game.", boxStyle);
				if (GUI.Button(new Rect(0,(Screen.height/(1.25f)), Screen.width,Screen.height/11), "Back", boxStyle))
				{
				me = 0; 
				}


				}
				 else if (me == 5)
				{
				GUI.Label(new Rect(Screen.width/15,Screen.height/(5), Screen.width/(1.1111112f),Screen.height), "Any questions or suggestions send an email to suporte@quizstudio.example", boxStyle);
				if (GUI.Button(new Rect(0,(Screen.height/(1.25f)), Screen.width,Screen.height/11), "Back", boxStyle))
				{
				me = 0; 
		}


		   }
		}
		 



	}

	  /// <summary>
	  /// Escape (also raised by the Android back button in Unity) works as a back step: from a
	  /// topic it returns to the list, and only from the list does it load the Menu scene.
	  /// </summary>
	  void Update()
	  {
		// GetKeyUp is true only in the frame the key is released, so one press steps back exactly
		// once.
		if (Input.GetKeyUp (KeyCode.Escape)) 
		{
			if(me == 0)
			{
				Application.LoadLevel ("Menu");
			 }
			else 
			{
				me = 0;
			}
		 }
	 }
 }
