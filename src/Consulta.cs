/*
 * Shows a browsable reference of entries, each a name with a Portuguese and an English
 * description, as a Unity immediate-mode GUI screen. Start reads the saved language and puts the
 * view on the first page. OnGUI runs for every GUI event and draws either six entries per page
 * with paging buttons, or the detail of one chosen entry, depending on status and on
 * SelecaoConsulta.a2. A slot click stores the entry's index in alternativa and sets status to 1.
 * The Voltar/Back buttons and the Escape key handled in Update set it back to 0. The three string
 * arrays are matched by index, and the page indices a1..a6 always move together in steps of six.
 */
using UnityEngine;

public class Consulta : MonoBehaviour {
    public GameObject somA1;
    public GameObject somE1;
    public GameObject somM;
    
    int mode;
    
    /// <summary>
    /// Language switch loaded in Start. 1 picks the English strings and button labels; any other
    /// value picks Portuguese, including the default 0 left when no "idioma" key is saved.
    /// </summary>
    int idioma;
    
    public string quest;
    /// <summary>
    /// Text of the six visible slots, copied from the arrays at the start of each list draw. A slot
    /// whose index fails the bound check keeps its old text, but it is not drawn, so stale text
    /// never shows.
    /// </summary>
    public string q1;
    public string q2;
    public string q3;
    public string q4;
    public string q5;
    public string q6;
    public string q7;
    /// <summary>
    /// Heading for the detail view: the chosen name followed by a connecting phrase in the current
    /// language. It is rebuilt on every GUI call while the detail shows, so it never lags behind
    /// alternativa or idioma.
    /// </summary>
    public string correct;
    
    int level;
    
    public string conteudo;
    
    /// <summary>
    /// Description of the chosen entry, taken from Questao1 or Questao2 at index alternativa each
    /// time the detail view draws.
    /// </summary>
    public string dicaTexto;
    public string correcao;
    
    int dica;
    
    public Texture2D clock;
    public Texture2D heart;
    public Texture2D money;
    public Texture2D quad;
    public Texture2D pontosBt;
    public Texture2D pauseBt;
    public Texture2D wrong;
    /// <summary>
    /// Full-screen background, drawn first in every OnGUI call so all later textures, labels and
    /// buttons land on top of it.
    /// </summary>
    public Texture2D prancheta;
    /// <summary>
    /// Backdrop drawn under each button, over the middle half of the screen width. The buttons use
    /// a Label-based style, which draws no button frame, so this texture is their only visible
    /// shape.
    /// </summary>
    public Texture2D bt;
	
    int vida;
    int tempo;
    int correta;
	
    bool pause;
    /// <summary>
    /// Array indices shown in the six slots of the current page. Start sets them to 0..5, and every
    /// paging step moves all six by 6 together. So a1 is always a multiple of 6 and a2..a6 are a1 +
    /// 1..a1 + 5; the paging tests below depend on this.
    /// </summary>
    int a1;
    int a2;
    int a3;
    int a4;
    int a5;
    int a6;
    char[] DicaArray;
    /// <summary>
    /// Index of the entry chosen from the list. The same index reads the name from Questao and the
    /// description from Questao1 or Questao2.
    /// </summary>
    int alternativa;
	
    int som;
    int musica;
    int moneyI;
    int statusO;
    
    public Font fonte;
    public Font fonte1;
    
    /// <summary>
    /// Only 0 and 1 are ever assigned. 0 shows the paged list and 1 the detail of alternativa; a
    /// slot click sets 1, and Voltar/Back or Escape set 0.
    /// </summary>
    int status; //mostra prova
    
    int pontos;
    
    int recorde;
    
    int correto;
    int errado;
    int tentativas;
    int conteudoI;
	
    /// <summary>
    /// Entry names, listed in the same order as the descriptions in Questao1 and Questao2. Every
    /// list bound is Length - 1, so the last element of the array is never offered as a slot.
    /// </summary>
    string[] Questao = {"Tupã","Guaraci","Jaci","Anhum","Caramuru","Rudá","Polo","Sumá","Caupé","Tambatajá","Jururá-Açú","Tupã-cinunga","Tainacam","Caapora","Catú","Mutin","Peurê","Nhará","Guaipira","Picê","Biaça","Açutí","Arapé","Graçaí","Piná","Parajás","Aruanã","Anhangá","Ticê","Guandirô","Xandoré","Tiriricas","Pirarucú","Yara","Monte Iiapaba","Curupira","Abeguar","Araci","ANGATUPRI","ANHANGÁ","ANHUM","ARACI","BOTO","COROACY","CURUPIRA","CY","DEUSA ARANHA","GUARACY","IAVU-RÊ-CUNHÃ","JACY","JURUTI","KATXURÉU","MARA","MULHER ARARA","NAIÁ","NETE BEKU","NHARÁ","PÉDLERÉ","PÔLO","POMBERO","PYTAJOVÁI","RUDÁ","SETE ESTRELO","SUMÁ","TAMBA-TAJÁ","TAU","TATAMANHA","TICÊ","TIRIRICAS","TOLORI","UALAIMKÍPIA","UIAPURU","VITÓRIA RÉGIA","XUNDARUÁ","YANUBÊRI","Teju Jagua","Mboi Tu'i","Moñai","Jaci Jaterê","Kurupi","Ao Ao","Luison","Abaangui","Abaçaí","Andurá","Angatupyry","Angra","Anhangá","Boitatá","Boiuna","Caipora","Chandoré","Curupira","Guaraci","Ipupiara","Jaci","Jurupari","Karú-Sakaibê","Maíra","Mairumûana","Mbaeapina","M\'Bororé","Nhanderequeí","Pombero","Pytajovái","Rudá","Tamandaré","Tigre Azul","Tupi","Guajupiá", string.Empty};
    /// <summary>
    /// Portuguese descriptions, one per name at the same position in Questao. Adding, removing or
    /// reordering an entry needs the same change in all three arrays, or names and descriptions
    /// fall out of step.
    /// </summary>
    string[] Questao1 = {"deus supremo do panteão Tupi Guarani. Ente Supremo, cuja voz se fazia ouvir nas tempestades.","é a representação ou deidade do Sol, às vezes compreendido como aquele que dá a vida e criador de todos os seres vivos, tal qual o sol é importante nos processos biológicos.","deusa da Lua, Rainha da Noite e dos homens, que foi esposa de Tupã;","deus da música, o deus melodioso que tocava divinamente o sacro Taré;","o deus dragão, que podia ser tanto bom quanto cruel, era o deus que presidia as ondas revoltas dos grandes oceanos;","o deus do amor;"," deus dos ventos e mensageiro de Tupã;","foi ela que ensinou a arte da agricultura aos tupis;","deusa da beleza;","um deus de amor e protetor de todos os perigos","conta uma lenda, que por ter libertado o deus infernal, tornou se a única deusa que podia entrar e sair livremente dos infernos. Tupã a castigou transformando a em uma tartaruga;"," trovão, cujo reflexo luminoso era Tupãberaba, ou relâmpago. Os índios acreditavam ser o deus da criação, o deus da luz. Sua morada seria o sol.","a deusa das Constelações;","deus guardião dos animais;","o deus outonal;","o deus da primavera;","o senhor do verão;","que preside o inverno;","a deusa da história;","a deusa da poesia;","a deusa da astronomia;","a deusa da escrita;","a deusa da dança;","a deusa da eloqüência;","a deusa da simpatia;","deusas da honra, do bem e da justiça;","o deus da alegria e protetor dos Carajás.","deus das trevas, deidade suprema dos Infernos;","esposa de Anhangá;","era o deus da noite, que bebia o sangue dos homens;","deus do ódio, lançador de raios, relâmpagos e trovões;","deusas do ódio;","o deus do mal que mora no fundo das águas. Conta se que ele casou com Yara e dessa união nasceram vários monstros;","a deusa dos serenos lagos;","era sinônimo de céu, onde os deuses julgavam a alma dos mortos.","deus protetor das matas;","deus do vôo;","a deusa da aurora e das madrugadas. Foi ela que fez nascer o lendário Juazeiro.","Espírito ou personificação do bem","Deus Infernal","Deus do Canto e da Música, neto de Tupã tocava Taré.","Na mais longínqua e remota antiguidade, Itaquê, o mortal, amou a imortal Deusa Lua Jaci. Dessa união, nasceu Araci, que ao morrer, foi elevada aos céus por sua mãe, tornando se a ninfa das manhãs e da aurora.","Deus dos abismos dos mares, que governa os oceanos e habita a sagrada Loca, que é a habitação dos Deuses marinhos no fundo das águas.","Deusa Solar ou a Mãe do Dia. Ela representa a primeira visão do Sol matinal.","Foi enviado para terra por Tupã para proteger os campos e florestas.","A Mãe de Todos, a encarnação da Terra e de todos os ventres grávidos.","Deusa tecelã da vida que trouxe nos fios de sua teia os Caiapós do espaço para habitar a Terra.","Deus Sol.","Duende da Mata dos Kamaiurá.","Deusa Lua, a poderosa Mãe da Noite e Senhora dos Deuses. Tem duas formas: Jacy Omunhã (Lua Nova) e Jacy Icaua (Lua Cheia).","A Mãe dos rios.","Deusa da Morte dos indígenas.","Deusa das Trevas.","Deusa Mãe que possui o poder de transformar se tanto em pássaro como em mulher.","Fada que habita a flor da planta conhecida por Vitória Régia.","Deusa Mãe que ensinou aos Kaninawás sobre o uso dos vegetais.","Deus do Inverno.","Deusa da Morte dos índios krahôs.","Deus do Vento e Mensageiro dos Deuses.","Um espírito popular de travessura","Deus da guerra","Deus do Amor, encarregado da fertilidade e da reprodução.","O Deus das Plêiades.","Deusa da Ira, que envolta em uma manta negra de cipó chumbo, vagava pela terra, espalhando ódio e discórdia. Era uma Deusa Guerreira que orientava e protegia a agricultura.","Deus do Amor.","Deus/Espirito do Mau.","Deusa das Labaredas e das faíscas.","Esposa de Anhangá (Deus Infernal).","Deusas da Raiva, do Ódio e da Vingança.","Deus da Tempestade e inimigo das mulheres.","Deusa Pássaro da Morte equivalente a Deusa grega Hécate.","O Deus do amor do mundo alado, o pássaro encantado considerado o orfeu amazônico.","Deusa fada do reino vegetal.","Deusa Peixe Boi padroeira da pesca e dos pescadores.","Avó ancestral indígena muito poderosa.","deus ou espírito das cavernas e frutas","deus dos cursos de água e criaturas aquáticas","deus dos campos abertos. Foi derrotado pelo sacrifício de Porâsý","deus da sesta, único dos sete que não aparece como monstro","deus da sexualidade e fertilidade","deus dos montes e montanhas","deus da morte e tudo relacionado a ela","um deus creditado pela criação da lua","é um espírito que habita as florestas e convida a dançar, cantar e fazer festa.","é uma árvore fantástica que à noite se inflama subitamente.","é o espírito do bem criado por Tupã.","é a deusa do fogo.","é o nome que os índios tupis da América pré colombiana davam aos espíritos que vagavam pela terra após a morte.","o fenômeno do fogo fátuo e deste derivando algumas entidades míticas.","É descrita como uma enorme cobra escura capaz de virar as embarcações.","Habitante das florestas, reina sobre todos os animais e ele destrói os caçadores que não cumprem o acordo de caça feito com ele.","Segundo a lenda, teria sido enviado para matar o índio malvado Pirarucu, que desafiou Tupã, mas fracassou, pois Pirarucu se jogou no rio.","é uma entidade das matas, um moleque de cabelos compridos e vermelhos, cuja característica principal são os pés virados para trás.","deidade do Sol, às vezes compreendido como aquele que dá a vida e criador de todos os seres vivos.","também chamado de homem marinho, é uma espécie de monstro marinho.","deusa Lua, protetora das plantas, dos amantes e da reprodução.","um deus de adoração limitada aos indivíduos do sexo masculino.","herói civilizador dos índios mundurucus","um antigo profeta, sucessor de Mairumûana.","um personagem mítico que habitavam o litoral brasileiro no século 16.","um monstro marinho","velho cacique guarani que guarda uma casa branca sem portas nem janelas no alto Rio Uruguai com tesouros deixados pelos jesuítas","literalmente, nosso irmão mais velho.Herói civilizador dos índios guaranis","um espírito popular de travessura","deus da guerra"," deus do amor,ele vive nas nuvens e sua função é despertar o amor.","um pajé lendário que fez uma fonte que inundou o mundo. Ele se abrigou no alto de uma palmeira com sua mulher. Quando a água baixou, o casal deu origem aos índios tupinambás.","o tigre mitológico que mata a lua durante a fase minguante e que morde o sol durante os eclipses solares.","o antepassado mítico de todos os povos tupis.","ao mito de uma terra onde não haveria fome, guerras ou doenças", string.Empty};
    /// <summary>
    /// English descriptions in the same order as Questao1. They are shown when idioma is 1, and the
    /// description list reads them with Questao1's bounds.
    /// </summary>
    string[] Questao2 = {"Supreme god of the Tupi Guarani pantheon. Supreme Being, whose voice was heard in the storms."," Is the representation or deity of the Sun, sometimes understood as the one who gives life and the creator of all living beings, just as the sun is important in biological processes."," Goddess of the moon, queen of the night and of men, who was the wife of Tupan;"," God of music, the melodious god who divinely touched the sacred Terah;"," The dragon god, who could be both good and cruel, was the god who presided over the rising waves of the great oceans;"," The god of love;"," God of the winds and messenger of Tupã;"," It was she who taught the art of agriculture to the Tupi;"," Goddess of beauty;"," A god of love and protector of all dangers"," Tells a legend, that by releasing the infernal god, it became the only goddess who could enter and leave freely of the hells. Tupan punished her by turning her into a turtle;"," Thunder, whose luminous reflection was Tupberaba, or lightning. The Indians believed to be the god of creation, the god of light. His abode would be the sun."," The goddess of the Constellations;"," God guardian of animals;"," The autumnal god;"," The god of spring;"," The lord of summer;"," Which presides over winter;"," The goddess of history;"," The goddess of poetry;"," The goddess of astronomy;"," The goddess of writing;"," The goddess of dance;"," The goddess of eloquence;"," The goddess of sympathy;"," Goddesses of honor, good and justice;"," The god of joy and protector of the Carajas."," God of darkness, supreme deity of Hell;"," Wife of Anhangá;"," Was the god of the night, who drank the blood of men;"," God of hatred, lightning bolt, lightning and thunder;"," Goddesses of hatred;"," The god of evil dwelling in the depths of the waters. It is said that he married Yara and from this union several monsters were born;"," The goddess of serene lakes;"," Was synonymous with heaven, where the gods judged the soul of the dead."," Protector god of the woods;"," God of flight;"," The goddess of dawn and dawn. It was she who gave birth to the legendary Juazeiro."," Spirit or personification of the good"," Infernal God"," God of Song and Music, Tupã's grandson played Taré."," In the most distant and remote antiquity, Itaquê, the mortal, loved the immortal Goddess Moon Jaci. From this union was born Araci, who when dying, was raised to the heavens by his mother, becoming the nymph of mornings and dawn."," God of the abyss of the seas, who governs the oceans and inhabits the sacred Loca, which is the dwelling of the marine gods in the depths of the waters."," Solar Goddess or Mother of the Day. It represents the first view of the morning sun."," It was sent to land by Tupã to protect the fields and forests."," The Mother of All, the incarnation of the Earth and all pregnant wombs."," Goddess weaver of the life that brought in the threads of its web the Caiapós of the space to inhabit the Earth."," God the Sun."," Elf of the Kamaiurá Forest."," Goddess Moon, the mighty Mother of the Night and Lady of the Gods. It has two forms: Jacy Omunhã (New Moon) and Jacy Icaua (Full Moon)."," The Mother of the rivers."," Goddess of Death of the natives."," Goddess of Darkness."," Mother Goddess who has the power to transform herself as much into bird as into woman."," Fairy that inhabits the flower of the plant known as Victoria Regia."," Mother Goddess who taught the Kaninawas about the use of vegetables."," God of Winter."," Death Goddess of the krahôs Indians."," God of the Wind and Messenger of the Gods."," A popular spirit of mischief"," God of War"," God of Love, in charge of fertility and reproduction."," The God of the Pleiades."," Goddess of Wrath, wrapped in a black blanket of leaded willow, wandered the earth, spreading hatred and discord. She was a Warrior Goddess who guided and protected agriculture."," God of love."," God / Spirit of the Wicked."," Goddess of the Labaredas and sparks."," Wife of Anhangá (Infernal God)."," Goddesses of Rage, of Hatred and of Revenge."," God of Storm and enemy of women."," Goddess Bird of Death equivalent to the Greek Goddess Hecate."," The God of love from the winged world, the enchanted bird considered the Amazonian orpheus."," Goddess fairy of the vegetable kingdom."," Goddess Fish Boi patroness of fishing and fishermen."," Very powerful indigenous ancestral grandmother."," God or spirit of the caves and fruits"," God of waterways and aquatic creatures"," God of the open fields. He was defeated by the sacrifice of Porâsý"," Sane god, the only one of the seven who does not appear as a monster"," God of sexuality and fertility"," God of hills and mountains"," God of death and everything related to it"," A god credited for creating the moon"," Is a spirit that inhabits the forests and invites to dance, sing and party."," Is a fantastic tree that at night suddenly ignites."," Is the spirit of the good created by Tupã."," Is the goddess of fire."," Is the name that the Tupi Indians of pre-Columbian America gave to the spirits that wandered the earth after death."," The phenomenon of the fake fire and from this deriving some mythical entities."," It is described as a huge dark snake able to turn the boats."," Inhabitant of the forests, reigns over all the animals and he destroys the hunters who do not fulfill the hunting agreement made with him."," According to legend, he would have been sent to kill the evil Indian Pirarucu, who challenged Tupã but failed, for Pirarucu threw himself into the river."," Is an entity of the woods, a young man with long red hair, whose main characteristic are the feet turned back."," Deity of the Sun, sometimes understood as the one who gives life and the creator of all living beings."," Also called a sea-man, is a species of sea monster."," Goddess Moon, protector of plants, lovers and reproduction."," A god of worship limited to male subjects."," Civilizing hero of the Mundurucus Indians"," An ancient prophet, successor of Mairumûana."," A mythical character who inhabited the Brazilian coast in the 16th century."," A sea monster"," Old Guarani cacique who guards a white house with no doors or windows on the upper Uruguay River with treasures left by the Jesuits"," Literally, our older brother. Civilizing hero of the Guarani Indians"," A popular spirit of mischief"," God of War"," God of love, he lives in the clouds and his function is to awaken love."," A legendary shaman who made a fountain that flooded the world. He lodged at the top of a palm tree with his wife. When the water subsided, the couple gave birth to the Tupinamba Indians."," The mythological tiger that kills the moon during the waning phase and bites the sun during solar eclipses."," The mythical ancestor of all Tupi peoples."," To the myth of a land where there would be no famine, wars or diseases", string.Empty};

    /// <summary>
    /// Runs once before the first GUI call. It restores the language choice and opens the first
    /// page of the list view.
    /// </summary>
    void Start () {
        // GetInt is read only when the key exists. Otherwise idioma keeps its field default 0,
        // which means Portuguese.
        if(PlayerPrefs.HasKey("idioma"))
            idioma = PlayerPrefs.GetInt("idioma");
        
        status = 0;
        
		// First page: the six slots point at indices 0 to 5.
		a1 = 0;
		a2 = 1;
		a3 = 2;
		a4 = 3;
		a5 = 4;
		a6 = 5;
	}
    /// <summary>
    /// Rebuilds the screen on every GUI event and reacts to clicks inside the same pass.
    /// SelecaoConsulta.a2 chooses between the name-list block and the description-list block, and
    /// status chooses list or detail inside each. Button handlers only change fields (status,
    /// alternativa, a1..a6) or load a scene, so the new state shows on the following GUI calls.
    /// </summary>
    void OnGUI () {
        // Set before any drawing, so every texture, label and button below uses a white tint and
        // black text.
        GUI.backgroundColor = Color.white;
        GUI.contentColor = Color.black;
        
        // The styles are created again on each call and sized from the screen height, so text
        // scales with resolution. On an 800-pixel-tall screen, title and title2 get 40, title1
        // gets 44 (integer division of 800 by 18) and nQuest gets 32.
        GUIStyle title = new GUIStyle("Label");
        title.fontSize = Screen.height/20;
        title.alignment = TextAnchor.MiddleCenter;
        title.font = fonte;
        
        GUIStyle title1 = new GUIStyle("Label");
        title1.fontSize = Screen.height/18;
        title1.alignment = TextAnchor.UpperCenter;
        title1.font = fonte;
        
        GUIStyle nQuest = new GUIStyle("Label");
        nQuest.fontSize = Screen.height/25;
        nQuest.font = fonte;
        
        GUIStyle title2 = new GUIStyle("Label");
        title2.fontSize = Screen.height/20;
        title2.alignment = TextAnchor.MiddleCenter;
        title2.font = fonte;
        
        // Drawn before the branches below so it stays underneath whichever view is active.
        GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),prancheta);
		// Name-list view: runs only while SelecaoConsulta.a2 is false and status is 0.
		if(status == 0 && !SelecaoConsulta.a2)
		{
			// A slot is filled only while its index is below Length - 1. On a short last page the
			// later slots are skipped here and again in the draw checks below, leaving empty rows.
			if(a1 < Questao.Length - 1)
				q1 = Questao[a1];
			if(a2 < Questao.Length - 1)
				q2 = Questao[a2];
			if(a3 < Questao.Length - 1)
				q3 = Questao[a3];
			if(a4 < Questao.Length - 1)
				q4 = Questao[a4];
			if(a5 < Questao.Length - 1)
				q5 = Questao[a5];
			if(a6 < Questao.Length - 1)
				q6 = Questao[a6];
				
				
			// Each slot draws its backdrop and then its button in the same row. Rows start at
			// about 10, 20, 30, 40, 50 and 60 percent of the height (divisors 10, 5, 3.33, 2.5, 2
			// and 1.667), and each row is an eleventh of the height tall.
			if(a1 < Questao.Length - 1)
			{
				GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/10f,Screen.width/2,Screen.height/11),bt);
				// The button spans the full width while the backdrop covers only the middle half,
				// so a click anywhere across the row selects the slot.
				if(GUI.Button(new Rect(0,(Screen.height/10),Screen.width,Screen.height/11),q1,title))
				{
					// The page indices are left as they are, so returning from the detail view
					// shows the same page again.
					alternativa = a1;            
					status = 1;
				}
			} 
			if(a2 < Questao.Length - 1)
			{
				GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/5),Screen.width/2,Screen.height/11),bt);
				if(GUI.Button(new Rect(0,Screen.height/5f,Screen.width,Screen.height/11),q2,title))
				{
					alternativa = a2;            
					status = 1;
				}
			}
			if(a3 < Questao.Length - 1)
			{
				GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/3.33f),Screen.width/2,Screen.height/11),bt);
				if(GUI.Button(new Rect(0,Screen.height/3.33f,Screen.width,Screen.height/11),q3,title))
				{
					alternativa = a3;            
					status = 1;
				}
			}
			if(a4 < Questao.Length - 1)
			{
				GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/2.5f),Screen.width/2,Screen.height/11),bt);
				if(GUI.Button(new Rect(0,Screen.height/2.5f,Screen.width,Screen.height/11),q4,title))
				{
					alternativa = a4;            
					status = 1;
				}
			}
			if(a5 < Questao.Length - 1)
			{
				GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/2f),Screen.width/2,Screen.height/11),bt);
				if(GUI.Button(new Rect(0,Screen.height/2f,Screen.width,Screen.height/11),q5,title))
				{
					alternativa = a5;            
					status = 1;
				}
			}
			if(a6 < Questao.Length - 1)
			{
				GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/1.667f),Screen.width/2,Screen.height/11),bt);
				if(GUI.Button(new Rect(0,Screen.height/1.667f,Screen.width,Screen.height/11),q6,title))
				{
					alternativa = a6;            
					status = 1;
				}
			}
			
			// Next appears while any slot on the following page would hold a listed entry. Since
			// a1 is the smallest index, the test comes down to a1 + 6 < Length - 1. With Length
			// 20, the page at a1 = 12 shows Next (18 < 19), while the page at a1 = 18 does not (24
			// is not below 19).
			if(a1+6 < Questao.Length - 1||a2+6 < Questao.Length - 1||a3+6 < Questao.Length - 1||a4+6 < Questao.Length - 1||a5+6 < Questao.Length - 1||a6+6 < Questao.Length - 1)
			{
                // Next sits at about 70 percent of the height (1 / 1.42518), below the sixth slot.
                GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/1.42518f),Screen.width/2,Screen.height/11),bt);
                // The language only changes the label; both branches move the page forward in the
                // same way.
                if(idioma != 1)
                {
                    if(GUI.Button(new Rect(0,Screen.height/1.42518f,Screen.width,Screen.height/11),"Próxima",title))
                    {
                        // All six advance together so they stay consecutive. Nothing is clamped
                        // here; the bound checks on the next call decide which slots draw.
                        a1 += 6;
                        a2 += 6;
                        a3 += 6;
                        a4 += 6;
                        a5 += 6;
                        a6 += 6;
                    }
                }
                else
                    if(GUI.Button(new Rect(0,Screen.height/1.42518f,Screen.width,Screen.height/11),"Next",title))
                    {
                        a1 += 6;
                        a2 += 6;
                        a3 += 6;
                        a4 += 6;
                        a5 += 6;
                        a6 += 6;
                    }
			}
			
			// Bottom row, at 80 percent of the height. a1 - 1 < 0 holds only on the first page (a1
			// = 0), which offers Menu to leave the list. On any later page a1 is at least 6, so a1
			// - 1 > 0 holds and the row steps back a page instead.
			if(a1 - 1 < 0)
			{
				GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/1.25f,Screen.width/2,Screen.height/11),bt);
				if(GUI.Button(new Rect(0,Screen.height/1.25f,Screen.width,Screen.height/11),"Menu",title))
				{
					// Loads the scene named Selecao1. Escape on the list loads SelecaoConsulta
					// instead, so the two exits lead to different scenes.
					Application.LoadLevel("Selecao1");
				}
				
			}else
				if(a1 - 1 > 0)
				{
					GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/1.25f,Screen.width/2,Screen.height/11),bt);
                    if(idioma != 1)
                    {
                        if(GUI.Button(new Rect(0,Screen.height/1.25f,Screen.width,Screen.height/11),"Voltar",title))
                        {
                            // All six step back together, keeping a1 a multiple of 6. The branch
                            // is reached only when a1 is at least 6, so no index goes negative.
                            a1 -= 6;
                            a2 -= 6;
                            a3 -= 6;
                            a4 -= 6;
                            a5 -= 6;
                            a6 -= 6;
                        }
                    }
                    else
                        if(GUI.Button(new Rect(0,Screen.height/1.25f,Screen.width,Screen.height/11),"Back",title))
                        {
                            a1 -= 6;
                            a2 -= 6;
                            a3 -= 6;
                            a4 -= 6;
                            a5 -= 6;
                            a6 -= 6;
                        }
				}
		}// <-- Fim status=0
		
		// Detail view for the name list: the name, the connecting phrase and the description share
		// one label across the top third of the screen.
		if(status == 1 && !SelecaoConsulta.a2)
		{
            // Backdrops for the Voltar/Back and Menu buttons, at about 60 and 70 percent of the
            // height, drawn before the buttons that sit on them.
            GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/1.6667f),Screen.width/2,Screen.height/11),bt);
            GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/1.42518f),Screen.width/2,Screen.height/11),bt);
            if(idioma != 1)
            {
                // Both strings come from alternativa on every call. A language change saved
                // elsewhere would only show after Start runs again, because idioma is read there
                // alone.
                correct = Questao[alternativa] + " é referente a: ";
                dicaTexto = Questao1[alternativa];
                GUI.Label(new Rect(0,Screen.height/10f,Screen.width,Screen.height/3),correct + dicaTexto,title);
                if(GUI.Button(new Rect(0,Screen.height/1.66667f,Screen.width,Screen.height/11),"Voltar",title))
                {
                    // Returns to the list with a1..a6 unchanged, so the page the entry was picked
                    // from comes back.
                    status = 0;            
                }
                if(GUI.Button(new Rect(0,Screen.height/1.42518f,Screen.width,Screen.height/11),"Menu",title))
                {
                    // Leaves for the scene named Menu. This differs from the first-page Menu
                    // button in the list, which loads Selecao1.
                    Application.LoadLevel("Menu");
                }
            }
            else
            {
                // The English branch mirrors the Portuguese one, with Questao2 and "is related to"
                // in place of Questao1 and "é referente a".
                correct = Questao[alternativa] + " is related to: ";
                dicaTexto = Questao2[alternativa];
                GUI.Label(new Rect(0,Screen.height/10f,Screen.width,Screen.height/3),correct + dicaTexto,title);
                if(GUI.Button(new Rect(0,Screen.height/1.66667f,Screen.width,Screen.height/11),"Back",title))
                {
                    status = 0;            
                }
                if(GUI.Button(new Rect(0,Screen.height/1.42518f,Screen.width,Screen.height/11),"Menu",title))
                {
                    Application.LoadLevel("Menu");
                }
            }
		}//<--- Fim status=1
        
        // Description-list mode, selected by SelecaoConsulta.a2. It takes the place of the name
        // list and detail above, which are drawn only while it is off.
        if(SelecaoConsulta.a2)
        {
            // Same paging as the name list, but the slot text comes from Questao1, or Questao2 in
            // English. Any bound change made to one list has to be repeated here to keep the two
            // in step.
            if(status == 0)
            {
                // The bound is taken from Questao1 even when the text comes from Questao2.
                // Questao2 must therefore hold at least as many entries as Questao1 for the
                // English list to index safely.
                if(a1 < Questao1.Length - 1)
                    q1 = idioma != 1 ? Questao1[a1] : Questao2[a1];
                if(a2 < Questao1.Length - 1)
                    q2 = idioma != 1 ? Questao1[a2] : Questao2[a2];
                if(a3 < Questao1.Length - 1)
                    q3 = idioma != 1 ? Questao1[a3] : Questao2[a3];
                if(a4 < Questao1.Length - 1)
                    q4 = idioma != 1 ? Questao1[a4] : Questao2[a4];
                if(a5 < Questao1.Length - 1)
                    q5 = idioma != 1 ? Questao1[a5] : Questao2[a5];
                if(a6 < Questao1.Length - 1)
                    q6 = idioma != 1 ? Questao1[a6] : Questao2[a6];
                   
                    
                // Slot buttons carry whole descriptions as their text, centred by the title style
                // within a row an eleventh of the screen tall. Their positions and click handling
                // match the name list.
                if(a1 < Questao1.Length - 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/10f,Screen.width/2,Screen.height/11),bt);
                    if(GUI.Button(new Rect(0,(Screen.height/10),Screen.width,Screen.height/11),q1,title))
                    {
                        alternativa = a1;            
                        status = 1;
                    }
                } 
                if(a2 < Questao1.Length - 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/5),Screen.width/2,Screen.height/11),bt);
                    if(GUI.Button(new Rect(0,Screen.height/5f,Screen.width,Screen.height/11),q2,title))
                    {
                        alternativa = a2;            
                        status = 1;
                    }
                }
                if(a3 < Questao1.Length - 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/3.33f),Screen.width/2,Screen.height/11),bt);
                    if(GUI.Button(new Rect(0,Screen.height/3.33f,Screen.width,Screen.height/11),q3,title))
                    {
                        alternativa = a3;            
                        status = 1;
                    }
                }
                if(a4 < Questao1.Length - 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/2.5f),Screen.width/2,Screen.height/11),bt);
                    if(GUI.Button(new Rect(0,Screen.height/2.5f,Screen.width,Screen.height/11),q4,title))
                    {
                        alternativa = a4;            
                        status = 1;
                    }
                }
                if(a5 < Questao1.Length - 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/2f),Screen.width/2,Screen.height/11),bt);
                    if(GUI.Button(new Rect(0,Screen.height/2f,Screen.width,Screen.height/11),q5,title))
                    {
                        alternativa = a5;            
                        status = 1;
                    }
                }
                if(a6 < Questao1.Length - 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/1.667f),Screen.width/2,Screen.height/11),bt);
                    if(GUI.Button(new Rect(0,Screen.height/1.667f,Screen.width,Screen.height/11),q6,title))
                    {
                        alternativa = a6;            
                        status = 1;
                    }
                }
                
                // Same Next rule as the name list, but measured on Questao1.Length.
                if(a1+6 < Questao1.Length - 1||a2+6 < Questao1.Length - 1||a3+6 < Questao1.Length - 1||a4+6 < Questao1.Length - 1||a5+6 < Questao1.Length - 1||a6+6 < Questao1.Length - 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/1.42518f),Screen.width/2,Screen.height/11),bt);
                    if(idioma != 1)
                    {
                        if(GUI.Button(new Rect(0,Screen.height/1.42518f,Screen.width,Screen.height/11),"Próxima",title))
                        {
                            a1 += 6;
                            a2 += 6;
                            a3 += 6;
                            a4 += 6;
                            a5 += 6;
                            a6 += 6;
                        }
                    }
                    else
                        if(GUI.Button(new Rect(0,Screen.height/1.42518f,Screen.width,Screen.height/11),"Next",title))
                        {
                            a1 += 6;
                            a2 += 6;
                            a3 += 6;
                            a4 += 6;
                            a5 += 6;
                            a6 += 6;
                        }
                }
                
                if(a1 - 1 < 0)
                {
                    GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/1.25f,Screen.width/2,Screen.height/11),bt);
                    if(GUI.Button(new Rect(0,Screen.height/1.25f,Screen.width,Screen.height/11),"Menu",title))
                    {
                        Application.LoadLevel("Selecao1");
                    }
                    
                }else
                    if(a1 - 1 > 0)
                    {
                        GUI.DrawTexture(new Rect(Screen.width/4f,Screen.height/1.25f,Screen.width/2,Screen.height/11),bt);
                        if(idioma != 1)
                        {
                            if(GUI.Button(new Rect(0,Screen.height/1.25f,Screen.width,Screen.height/11),"Voltar",title))
                            {
                                a1 -= 6;
                                a2 -= 6;
                                a3 -= 6;
                                a4 -= 6;
                                a5 -= 6;
                                a6 -= 6;
                            }
                        }
                        else
                            if(GUI.Button(new Rect(0,Screen.height/1.25f,Screen.width,Screen.height/11),"Back",title))
                            {
                                a1 -= 6;
                                a2 -= 6;
                                a3 -= 6;
                                a4 -= 6;
                                a5 -= 6;
                                a6 -= 6;
                            }
                    }
            }// <-- Fim status=0
            
            else            
            {
                // Reached only when status is not 0. A slot click in this mode sets status during
                // one call, and the detail first draws on the next call.
                if(status == 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/1.6667f),Screen.width/2,Screen.height/11),bt);
                    GUI.DrawTexture(new Rect(Screen.width/4f,(Screen.height/1.42518f),Screen.width/2,Screen.height/11),bt);
                    // In this mode the heading names the entry and the body holds its description
                    // in the chosen language.
                    if(idioma != 1)
                    {
                        // The heading is split over lines by the embedded line breaks. It is drawn
                        // in the top band, with the description in title2 starting about 30
                        // percent down, so a long description has room under the name.
                        correct = Questao[alternativa] + " \né referente a:\n";
                        dicaTexto = Questao1[alternativa];
                        GUI.Label(new Rect(0,Screen.height/10f,Screen.width,Screen.height/3),correct,title);
                        GUI.Label(new Rect(0,Screen.height/3.33f,Screen.width,Screen.height/3),dicaTexto,title2);
                        
                        GUI.Label(new Rect(0,Screen.height/10f,Screen.width,Screen.height/3),correct,title);
                        if(GUI.Button(new Rect(0,Screen.height/1.66667f,Screen.width,Screen.height/11),"Voltar",title))
                        {
                            // Back to the description list, on the same page the entry came from.
                            status = 0;            
                        }
                        if(GUI.Button(new Rect(0,Screen.height/1.42518f,Screen.width,Screen.height/11),"Menu",title))
                        {
                            Application.LoadLevel("Menu");
                        }
                    }
                    else
                    {
                        // English heading with the same line breaks, paired with the Questao2
                        // description at the same index.
                        correct = Questao[alternativa] + " \nis related to:\n";
                        dicaTexto = Questao2[alternativa];
                        GUI.Label(new Rect(0,Screen.height/10f,Screen.width,Screen.height/3),correct,title);
                        GUI.Label(new Rect(0,Screen.height/3.33f,Screen.width,Screen.height/3),dicaTexto,title2);
                        
                        GUI.Label(new Rect(0,Screen.height/10f,Screen.width,Screen.height/3),correct,title);
                        if(GUI.Button(new Rect(0,Screen.height/1.66667f,Screen.width,Screen.height/11),"Back",title))
                        {
                            status = 0;            
                        }
                        if(GUI.Button(new Rect(0,Screen.height/1.42518f,Screen.width,Screen.height/11),"Menu",title))
                        {
                            Application.LoadLevel("Menu");
                        }
                    }
                }//--->Fim status=1
            }
        }
	}
    /// <summary>
    /// Runs every frame. GetKeyUp is true only on the frame the key is released, so one Escape
    /// press moves back just one level.
    /// </summary>
    void Update () {
        if(Input.GetKeyUp(KeyCode.Escape)){
            // status is only ever 0 or 1 in this class, so these two branches cover every state:
            // from the list Escape loads the SelecaoConsulta scene, and from the detail it returns
            // to the list.
            if(status == 0)
                Application.LoadLevel("SelecaoConsulta");
            else if(status == 1)
                status = 0;   
        }
    }
}
