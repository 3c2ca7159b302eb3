/*
 * Runs a timed true/false quiz. Each round pairs a description with either its own name or the
 * next name in the list, and the player answers True or False. Start reads settings and saved
 * counters from PlayerPrefs, builds the first question with nextQuestion and starts a countdown
 * that ticks once per second. OnGUI draws one of several screens, chosen by the integer status
 * together with the pause flag, and its buttons call CheckQuestion, Compra, OnPause, OnResume or
 * nextQuestion. Answers and purchases change lives, time, coins and score, and Time.timeScale is
 * held at 0 to freeze the countdown while a result or menu screen is open. When lives or time
 * reach zero, GameOver saves the score and loads another scene.
 */
using UnityEngine;

public class Verdadeiro : MonoBehaviour {
    int mode;
    /// <summary>
    /// Language switch read from the "idioma" key: the value 1 selects the English texts and
    /// arrays, and any other value, including the default 0 when the key is missing, selects
    /// Portuguese.
    /// </summary>
    int idioma;
	/// <summary>
	/// Index of the current entry in Questao and its description arrays, or the displayed number
	/// itself when SelecaoV.a2 is set; nextQuestion picks a new value every round.
	/// </summary>
	int level;
    int dica;
    /// <summary>
    /// Lives. Start sets 3, each wrong answer takes one, each bought life adds one, and reaching 0
    /// inside CheckQuestion ends the game.
    /// </summary>
    int vida;
	/// <summary>
	/// Seconds left for the current question. nextQuestion resets it to 50, TimeQuestion takes one
	/// away per tick, a purchase adds 10, and Update ends the game when it hits exactly 0.
	/// </summary>
	int tempo;
    /// <summary>
    /// Which answer is right for the current statement: 1 when the shown name matches the
    /// description (True), 2 when the name of the next entry was shown instead (False).
    /// </summary>
    int	correta;
    /// <summary>
    /// The player's choice, 1 for the True row and 2 for the False row, compared with correta in
    /// CheckQuestion.
    /// </summary>
    int alternativa;
    /// <summary>
    /// Sound effects play only while this is 0; it is read from the "som" key.
    /// </summary>
    int som ;
    int musica;
    /// <summary>
    /// Coin balance read from the "money" key; Compra spends it and the first attempt adds 10.
    /// </summary>
    int moneyI;
    /// <summary>
    /// Holds the status that was active when Compra switched to the out-of-coins screen (-4).
    /// </summary>
    int statusO;
    /// <summary>
    /// Screen selector for OnGUI: 0 question or pause menu, -1 correct, -2 wrong, 1 tip offer, 11
    /// tip shown, 2 skip offer, 3 life offer, 4 time offer, -4 out of coins, -3 error screen.
    /// </summary>
    int status;
    /// <summary>
    /// Score for this run; each correct answer adds tempo / 10, and GameOver stores it under
    /// "pontosV".
    /// </summary>
    int pontos;
    /// <summary>
    /// Best score read from "recordeV" in Start; GameOver writes the new score only when it is
    /// higher.
    /// </summary>
    int recorde;

    /// <summary>
    /// Run counters kept across sessions under "correctV", "wrongV" and "tentativasV"; each change
    /// is written back at once.
    /// </summary>
    int correto;
    int errado;
    int tentativas;
    int conteudoI;
    /// <summary>
    /// Holds level + 1 so the numeric false statement can show the neighbouring number.
    /// </summary>
    int i;
    /// <summary>
    /// Prefabs that are instantiated to play the right-answer, wrong-answer and music sounds.
    /// </summary>
    public GameObject somA1;
    public GameObject somE1;
    public GameObject somM;
    /// <summary>
    /// Statement text shown on the question screen, built by nextQuestion.
    /// </summary>
    public string  quest;
	public string q1;
	public string q2;
	public string q3;
	public string q4;
    /// <summary>
    /// Full name and description shown on the correct-answer screen (-1).
    /// </summary>
    public string correct;
    public string conteudo;
    /// <summary>
    /// Text shown on the tip screen (11); nextQuestion sets it to the true name for the current
    /// description.
    /// </summary>
    public string dicaTexto;
    /// <summary>
    /// Text shown on the wrong-answer screen (-2).
    /// </summary>
    public string correcao;
    /// <summary>
    /// Textures for the bottom bar icons, answer boxes, background and button frames, assigned on
    /// the component.
    /// </summary>
    public Texture2D clock;
	public Texture2D heart;
    public Texture2D money;
    public Texture2D quad;
    public Texture2D pontosBt;
    public Texture2D pauseBt;
    public Texture2D wrong;
    public Texture2D prancheta;
    public Texture2D bt;
    public Font fonte;
    public Font fonte1;
    /// <summary>
    /// True while the pause menu is open. It stays true under the purchase screens reached from
    /// that menu, so their Back buttons, which only reset status to 0, return to the pause menu.
    /// </summary>
    bool pause;
    /// <summary>
    /// a1 and a2 mark the True or False box with the wrong texture after a mistaken answer;
    /// nextQuestion clears all four flags.
    /// </summary>
    bool a1;
    bool a2;
    bool a3;
    bool a4;

    char[] DicaArray;
    /// <summary>
    /// Names, read by index together with Questao1 and Questao2, so all three arrays must keep the
    /// same order and length; each ends with an empty string that nextQuestion's random range never
    /// reaches.
    /// </summary>
    string[] Questao = new string []
    {
        "Tupã",
        "Guaraci",
        "Jaci",
        "Anhum",
        "Caramuru",
        "Rudá",
        "Polo",
        "Sumá",
        "Caupé",
        "Tambatajá",
        "Jururá-Açú",
        "Tupã-cinunga",
        "Tainacam",
        "Caapora",
        "Catú",
        "Mutin",
        "Peurê",
        "Nhará",
        "Guaipira",
        "Picê",
        "Biaça",
        "Açutí",
        "Arapé",
        "Graçaí",
        "Piná",
        "Parajás",
        "Aruanã",
        "Anhangá",
        "Ticê",
        "Guandirô",
        "Xandoré",
        "Tiriricas",
        "Pirarucú",
        "Yara",
        "Monte Iiapaba",
        "Curupira",
        "Abeguar",
        "Araci",
        "ANGATUPRI",
        "ANHANGÁ",
        "ANHUM",
        "ARACI",
        "BOTO",
        "COROACY",
        "CURUPIRA",
        "CY",
        "DEUSA ARANHA",
        "GUARACY",
        "IAVU-RÊ-CUNHÃ",
        "JACY",
        "JURUTI",
        "KATXURÉU",
        "MARA",
        "MULHER ARARA",
        "NAIÁ",
        "NETE BEKU",
        "NHARÁ",
        "PÉDLERÉ",
        "PÔLO",
        "POMBERO",
        "PYTAJOVÁI",
        "RUDÁ",
        "SETE ESTRELO",
        "SUMÁ",
        "TAMBA-TAJÁ",
        "TAU",
        "TATAMANHA",
        "TICÊ",
        "TIRIRICAS",
        "TOLORI",
        "UALAIMKÍPIA",
        "UIAPURU",
        "VITÓRIA RÉGIA",
        "XUNDARUÁ",
        "YANUBÊRI",
        "Teju Jagua",
        "Mboi Tu'i",
        "Moñai",
        "Jaci Jaterê",
        "Kurupi",
        "Ao Ao",
        "Luison",
        "Abaangui",
        "Abaçaí",
        "Andurá",
        "Angatupyry",
        "Angra",
        "Anhangá",
        "Boitatá",
        "Boiuna",
        "Caipora",
        "Chandoré",
        "Curupira",
        "Guaraci",
        "Ipupiara",
        "Jaci",
        "Jurupari",
        "Karú-Sakaibê",
        "Maíra",
        "Mairumûana",
        "Mbaeapina",
        "M'Bororé",
        "Nhanderequeí",
        "Pombero",
        "Pytajovái",
        "Rudá",
        "Tamandaré",
        "Tigre Azul",
        "Tupi",
        "Guajupiá",
        ""
    };
    /// <summary>
    /// Portuguese descriptions; entry n describes Questao[n].
    /// </summary>
    string[] Questao1 = new string[]
    {
        "deus supremo do panteão Tupi Guarani. Ente Supremo, cuja voz se fazia ouvir nas tempestades.",
        "é a representação ou deidade do Sol, às vezes compreendido como aquele que dá a vida e criador de todos os seres vivos, tal qual o sol é importante nos processos biológicos.",
        "deusa da Lua, Rainha da Noite e dos homens, que foi esposa de Tupã;",
        "deus da música, o deus melodioso que tocava divinamente o sacro Taré;",
        "o deus dragão, que podia ser tanto bom quanto cruel, era o deus que presidia as ondas revoltas dos grandes oceanos;",
        "o deus do amor;",
        " deus dos ventos e mensageiro de Tupã;",
        "foi ela que ensinou a arte da agricultura aos tupis;",
        "deusa da beleza;",
        "um deus de amor e protetor de todos os perigos",
        "conta uma lenda, que por ter libertado o deus infernal, tornou se a única deusa que podia entrar e sair livremente dos infernos. Tupã a castigou transformando a em uma tartaruga;",
        " trovão, cujo reflexo luminoso era Tupãberaba, ou relâmpago. Os índios acreditavam ser o deus da criação, o deus da luz. Sua morada seria o sol.",
        "a deusa das Constelações;",
        "deus guardião dos animais;",
        "o deus outonal;",
        "o deus da primavera;",
        "o senhor do verão;",
        "que preside o inverno;",
        "a deusa da história;",
        "a deusa da poesia;",
        "a deusa da astronomia;",
        "a deusa da escrita;",
        "a deusa da dança;",
        "a deusa da eloqüência;",
        "a deusa da simpatia;",
        "deusas da honra, do bem e da justiça;",
        "o deus da alegria e protetor dos Carajás.",
        "deus das trevas, deidade suprema dos Infernos;",
        "esposa de Anhangá;",
        "era o deus da noite, que bebia o sangue dos homens;",
        "deus do ódio, lançador de raios, relâmpagos e trovões;",
        "deusas do ódio;",
        "o deus do mal que mora no fundo das águas. Conta se que ele casou com Yara e dessa união nasceram vários monstros;",
        "a deusa dos serenos lagos;",
        "era sinônimo de céu, onde os deuses julgavam a alma dos mortos.",
        "deus protetor das matas;",
        "deus do vôo;",
        "a deusa da aurora e das madrugadas. Foi ela que fez nascer o lendário Juazeiro.",
        "Espírito ou personificação do bem",
        "Deus Infernal",
        "Deus do Canto e da Música, neto de Tupã tocava Taré.",
        "Na mais longínqua e remota antiguidade, Itaquê, o mortal, amou a imortal Deusa Lua Jaci. Dessa união, nasceu Araci, que ao morrer, foi elevada aos céus por sua mãe, tornando se a ninfa das manhãs e da aurora.",
        "Deus dos abismos dos mares, que governa os oceanos e habita a sagrada Loca, que é a habitação dos Deuses marinhos no fundo das águas.",
        "Deusa Solar ou a Mãe do Dia. Ela representa a primeira visão do Sol matinal.",
        "Foi enviado para terra por Tupã para proteger os campos e florestas.",
        "A Mãe de Todos, a encarnação da Terra e de todos os ventres grávidos.",
        "Deusa tecelã da vida que trouxe nos fios de sua teia os Caiapós do espaço para habitar a Terra.",
        "Deus Sol.",
        "Duende da Mata dos Kamaiurá.",
        "Deusa Lua, a poderosa Mãe da Noite e Senhora dos Deuses. Tem duas formas: Jacy Omunhã (Lua Nova) e Jacy Icaua (Lua Cheia).",
        "A Mãe dos rios.",
        "Deusa da Morte dos indígenas.",
        "Deusa das Trevas.",
        "Deusa Mãe que possui o poder de transformar se tanto em pássaro como em mulher.",
        "Fada que habita a flor da planta conhecida por Vitória Régia.",
        "Deusa Mãe que ensinou aos Kaninawás sobre o uso dos vegetais.",
        "Deus do Inverno.",
        "Deusa da Morte dos índios krahôs.",
        "Deus do Vento e Mensageiro dos Deuses.",
        "Um espírito popular de travessura",
        "Deus da guerra",
        "Deus do Amor, encarregado da fertilidade e da reprodução.",
        "O Deus das Plêiades.",
        "Deusa da Ira, que envolta em uma manta negra de cipó chumbo, vagava pela terra, espalhando ódio e discórdia. Era uma Deusa Guerreira que orientava e protegia a agricultura.",
        "Deus do Amor.",
        "Deus/Espirito do Mau.",
        "Deusa das Labaredas e das faíscas.",
        "Esposa de Anhangá (Deus Infernal).",
        "Deusas da Raiva, do Ódio e da Vingança.",
        "Deus da Tempestade e inimigo das mulheres.",
        "Deusa Pássaro da Morte equivalente a Deusa grega Hécate.",
        "O Deus do amor do mundo alado, o pássaro encantado considerado o orfeu amazônico.",
        "Deusa fada do reino vegetal.",
        "Deusa Peixe Boi padroeira da pesca e dos pescadores.",
        "Avó ancestral indígena muito poderosa.",
        "deus ou espírito das cavernas e frutas",
        "deus dos cursos de água e criaturas aquáticas",
        "deus dos campos abertos. Foi derrotado pelo sacrifício de Porâsý",
        "deus da sesta, único dos sete que não aparece como monstro",
        "deus da sexualidade e fertilidade",
        "deus dos montes e montanhas",
        "deus da morte e tudo relacionado a ela",
        "um deus creditado pela criação da lua",
        "é um espírito que habita as florestas e convida a dançar, cantar e fazer festa.",
        "é uma árvore fantástica que à noite se inflama subitamente.",
        "é o espírito do bem criado por Tupã.",
        "é a deusa do fogo.",
        "é o nome que os índios tupis da América pré colombiana davam aos espíritos que vagavam pela terra após a morte.",
        "o fenômeno do fogo fátuo e deste derivando algumas entidades míticas.",
        "É descrita como uma enorme cobra escura capaz de virar as embarcações.",
        "Habitante das florestas, reina sobre todos os animais e ele destrói os caçadores que não cumprem o acordo de caça feito com ele.",
        "Segundo a lenda, teria sido enviado para matar o índio malvado Pirarucu, que desafiou Tupã, mas fracassou, pois Pirarucu se jogou no rio.",
        "é uma entidade das matas, um moleque de cabelos compridos e vermelhos, cuja característica principal são os pés virados para trás.",
        "deidade do Sol, às vezes compreendido como aquele que dá a vida e criador de todos os seres vivos.",
        "também chamado de homem marinho, é uma espécie de monstro marinho.",
        "deusa Lua, protetora das plantas, dos amantes e da reprodução.",
        "um deus de adoração limitada aos indivíduos do sexo masculino.",
        "herói civilizador dos índios mundurucus",
        "um antigo profeta, sucessor de Mairumûana.",
        "um personagem mítico que habitavam o litoral brasileiro no século 16.",
        "um monstro marinho",
        "velho cacique guarani que guarda uma casa branca sem portas nem janelas no alto Rio Uruguai com tesouros deixados pelos jesuítas",
        "literalmente, nosso irmão mais velho.Herói civilizador dos índios guaranis",
        "um espírito popular de travessura",
        "deus da guerra",
        " deus do amor,ele vive nas nuvens e sua função é despertar o amor.",
        "um pajé lendário que fez uma fonte que inundou o mundo. Ele se abrigou no alto de uma palmeira com sua mulher. Quando a água baixou, o casal deu origem aos índios tupinambás.",
        "o tigre mitológico que mata a lua durante a fase minguante e que morde o sol durante os eclipses solares.",
        "o antepassado mítico de todos os povos tupis.",
        "ao mito de uma terra onde não haveria fome, guerras ou doenças",
        ""
        
    };
    /// <summary>
    /// English descriptions; entry n describes Questao[n], in the same order as Questao1.
    /// </summary>
    string[] Questao2 = new string[]
    {
        "Supreme god of the Tupi Guarani pantheon. Supreme Being, whose voice was heard in the storms.",
        " Is the representation or deity of the Sun, sometimes understood as the one who gives life and the creator of all living beings, just as the sun is important in biological processes.",
        " Goddess of the moon, queen of the night and of men, who was the wife of Tupan;",
        " God of music, the melodious god who divinely touched the sacred Terah;",
        " The dragon god, who could be both good and cruel, was the god who presided over the rising waves of the great oceans;",
        " The god of love;",
        " God of the winds and messenger of Tupã;",
        " It was she who taught the art of agriculture to the Tupi;",
        " Goddess of beauty;",
        " A god of love and protector of all dangers",
        " Tells a legend, that by releasing the infernal god, it became the only goddess who could enter and leave freely of the hells. Tupan punished her by turning her into a turtle;",
        " Thunder, whose luminous reflection was Tupberaba, or lightning. The Indians believed to be the god of creation, the god of light. His abode would be the sun.",
        " The goddess of the Constellations;",
        " God guardian of animals;",
        " The autumnal god;",
        " The god of spring;",
        " The lord of summer;",
        " Which presides over winter;",
        " The goddess of history;",
        " The goddess of poetry;",
        " The goddess of astronomy;",
        " The goddess of writing;",
        " The goddess of dance;",
        " The goddess of eloquence;",
        " The goddess of sympathy;",
        " Goddesses of honor, good and justice;",
        " The god of joy and protector of the Carajas.",
        " God of darkness, supreme deity of Hell;",
        " Wife of Anhangá;",
        " Was the god of the night, who drank the blood of men;",
        " God of hatred, lightning bolt, lightning and thunder;",
        " Goddesses of hatred;",
        " The god of evil dwelling in the depths of the waters. It is said that he married Yara and from this union several monsters were born;",
        " The goddess of serene lakes;",
        " Was synonymous with heaven, where the gods judged the soul of the dead.",
        " Protector god of the woods;",
        " God of flight;",
        " The goddess of dawn and dawn. It was she who gave birth to the legendary Juazeiro.",
        " Spirit or personification of the good",
        " Infernal God",
        " God of Song and Music, Tupã's grandson played Taré.",
        " In the most distant and remote antiquity, Itaquê, the mortal, loved the immortal Goddess Moon Jaci. From this union was born Araci, who when dying, was raised to the heavens by his mother, becoming the nymph of mornings and dawn.",
        " God of the abyss of the seas, who governs the oceans and inhabits the sacred Loca, which is the dwelling of the marine gods in the depths of the waters.",
        " Solar Goddess or Mother of the Day. It represents the first view of the morning sun.",
        " It was sent to land by Tupã to protect the fields and forests.",
        " The Mother of All, the incarnation of the Earth and all pregnant wombs.",
        " Goddess weaver of the life that brought in the threads of its web the Caiapós of the space to inhabit the Earth.",
        " God the Sun.",
        " Elf of the Kamaiurá Forest.",
        " Goddess Moon, the mighty Mother of the Night and Lady of the Gods. It has two forms: Jacy Omunhã (New Moon) and Jacy Icaua (Full Moon).",
        " The Mother of the rivers.",
        " Goddess of Death of the natives.",
        " Goddess of Darkness.",
        " Mother Goddess who has the power to transform herself as much into bird as into woman.",
        " Fairy that inhabits the flower of the plant known as Victoria Regia.",
        " Mother Goddess who taught the Kaninawas about the use of vegetables.",
        " God of Winter.",
        " Death Goddess of the krahôs Indians.",
        " God of the Wind and Messenger of the Gods.",
        " A popular spirit of mischief",
        " God of War",
        " God of Love, in charge of fertility and reproduction.",
        " The God of the Pleiades.",
        " Goddess of Wrath, wrapped in a black blanket of leaded willow, wandered the earth, spreading hatred and discord. She was a Warrior Goddess who guided and protected agriculture.",
        " God of love.",
        " God / Spirit of the Wicked.",
        " Goddess of the Labaredas and sparks.",
        " Wife of Anhangá (Infernal God).",
        " Goddesses of Rage, of Hatred and of Revenge.",
        " God of Storm and enemy of women.",
        " Goddess Bird of Death equivalent to the Greek Goddess Hecate.",
        " The God of love from the winged world, the enchanted bird considered the Amazonian orpheus.",
        " Goddess fairy of the vegetable kingdom.",
        " Goddess Fish Boi patroness of fishing and fishermen.",
        " Very powerful indigenous ancestral grandmother.",
        " God or spirit of the caves and fruits",
        " God of waterways and aquatic creatures",
        " God of the open fields. He was defeated by the sacrifice of Porâsý",
        " Sane god, the only one of the seven who does not appear as a monster",
        " God of sexuality and fertility",
        " God of hills and mountains",
        " God of death and everything related to it",
        " A god credited for creating the moon",
        " Is a spirit that inhabits the forests and invites to dance, sing and party.",
        " Is a fantastic tree that at night suddenly ignites.",
        " Is the spirit of the good created by Tupã.",
        " Is the goddess of fire.",
        " Is the name that the Tupi Indians of pre-Columbian America gave to the spirits that wandered the earth after death.",
        " The phenomenon of the fake fire and from this deriving some mythical entities.",
        " It is described as a huge dark snake able to turn the boats.",
        " Inhabitant of the forests, reigns over all the animals and he destroys the hunters who do not fulfill the hunting agreement made with him.",
        " According to legend, he would have been sent to kill the evil Indian Pirarucu, who challenged Tupã but failed, for Pirarucu threw himself into the river.",
        " Is an entity of the woods, a young man with long red hair, whose main characteristic are the feet turned back.",
        " Deity of the Sun, sometimes understood as the one who gives life and the creator of all living beings.",
        " Also called a sea-man, is a species of sea monster.",
        " Goddess Moon, protector of plants, lovers and reproduction.",
        " A god of worship limited to male subjects.",
        " Civilizing hero of the Mundurucus Indians",
        " An ancient prophet, successor of Mairumûana.",
        " A mythical character who inhabited the Brazilian coast in the 16th century.",
        " A sea monster",
        " Old Guarani cacique who guards a white house with no doors or windows on the upper Uruguay River with treasures left by the Jesuits",
        " Literally, our older brother. Civilizing hero of the Guarani Indians",
        " A popular spirit of mischief",
        " God of War",
        " God of love, he lives in the clouds and his function is to awaken love.",
        " A legendary shaman who made a fountain that flooded the world. He lodged at the top of a palm tree with his wife. When the water subsided, the couple gave birth to the Tupinamba Indians.",
        " The mythological tiger that kills the moon during the waning phase and bites the sun during solar eclipses.",
        " The mythical ancestor of all Tupi peoples.",
        " To the myth of a land where there would be no famine, wars or diseases",
        ""
        
    };

    int[] correc = new int[] { 1, 2, 1, 2};
    /// <summary>
    /// Sets up the run. The language must be loaded before nextQuestion, because nextQuestion
    /// builds the first statement in the chosen language.
    /// </summary>
    void Start()

    {
        i = 0;
        // Keys that are missing leave the field at its default of 0.
        if(PlayerPrefs.HasKey("idioma"))
        {
            idioma = PlayerPrefs.GetInt("idioma");
        }
        // nextQuestion also resets status, pause, the wrong marks, Time.timeScale and tempo, so
        // the assignments below only add lives, score and the fields it leaves alone.
        nextQuestion();
        // TimeQuestion runs first after 1 second and then every second. Invoke timing follows
        // Time.timeScale, so the countdown stops while it is 0.
        InvokeRepeating("TimeQuestion", 1, 1);
        // A run always starts with 3 lives and 0 points; neither is read from PlayerPrefs.
        vida = 3;
        pontos = 0;
        pause = false;
        status = 0;
        a1 = false;
        a2 = false;
        a3 = false;
        a4 = false;
        // The stored balance must be loaded before the first-attempt bonus below, otherwise the
        // bonus would replace it instead of adding to it.
        if (PlayerPrefs.HasKey("money"))
        {
            moneyI = PlayerPrefs.GetInt("money");
        }
        // This replaces the index nextQuestion has just picked; the statement already built is
        // unaffected, and the next nextQuestion call picks a new index.
        if (PlayerPrefs.HasKey("level"))
        {
            level = PlayerPrefs.GetInt("level");
        }
        if (PlayerPrefs.HasKey("recordeV"))
        {
            recorde = PlayerPrefs.GetInt("recordeV");
        }
        if (PlayerPrefs.HasKey("musica"))
        {
            musica = PlayerPrefs.GetInt("musica");
        }
        if (PlayerPrefs.HasKey("tentativasV"))
        {
            tentativas = PlayerPrefs.GetInt("tentativasV");
        }
        if (PlayerPrefs.HasKey("wrongV"))
        {
            errado = PlayerPrefs.GetInt("wrongV");
        }
        if (PlayerPrefs.HasKey("correctV"))
        {
            correto = PlayerPrefs.GetInt("correctV");
        }
        // Counts this run as an attempt and saves it at once, before any answer is given.
        tentativas++;
        PlayerPrefs.SetInt("tentativasV",tentativas);
        // Only the very first run (counter 0 before the increment) gets the 10-coin bonus, and it
        // is saved right away.
        if(tentativas==1)
        {
            moneyI = moneyI + 10;
            PlayerPrefs.SetInt("money", moneyI);
        }
        // 0 means enabled for both settings, as SomA, SomE and SomM check.
        if (PlayerPrefs.HasKey("som"))
        {
            som = PlayerPrefs.GetInt("som");
        }
        if (PlayerPrefs.HasKey("musica"))
        {
            musica = PlayerPrefs.GetInt("musica");
        }
    }

    /// <summary>
    /// Draws the screen for the current status every GUI event. Unity calls OnGUI whatever
    /// Time.timeScale is, so these buttons still work while the countdown is frozen. Every
    /// rectangle is a fraction of the screen size, so the layout scales with resolution.
    /// </summary>
    void OnGUI()
    {
        GUI.backgroundColor = Color.white;
        GUI.contentColor = Color.black;
        // Font sizes come from the screen height with integer division; for example, at 1080
        // pixels, height / 20 gives 54, height / 21 gives 51 and height / 25 gives 43.
        GUIStyle textStyle = new GUIStyle("Label");
        textStyle.fontSize = Screen.height / 20;
        textStyle.alignment = TextAnchor.MiddleCenter;
        textStyle.font = fonte;
        GUIStyle textStyle1 = new GUIStyle("Label");
        textStyle1.fontSize = Screen.height / 21;
        textStyle1.alignment = TextAnchor.UpperCenter;
        textStyle1.font = fonte;
        GUIStyle textStyle2 = new GUIStyle("Label");
        textStyle2.fontSize = Screen.height / 25;
        textStyle2.font = fonte;
        GUIStyle textStyle3 = new GUIStyle("Label");
        textStyle3.fontSize = Screen.height / 20;
        textStyle3.font = fonte;
        textStyle3.alignment = TextAnchor.MiddleCenter;
        GUIStyle textStyle4 = new GUIStyle("Label");
        textStyle4.fontSize = Screen.height / 20;
        textStyle4.alignment = TextAnchor.MiddleCenter;
        textStyle4.font = fonte;
        // The background covers the whole screen and is drawn first, so everything after it
        // appears on top.
        GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), prancheta);
        // Status 0 is split by the pause flag into the question screen and the pause menu.
        if (status == 0)
        {
            if (pause == false)
            {
                // The two answer rows sit at height / 2 and height / 1.66667; at 1000 pixels that
                // is y = 500 and y ≈ 600. The bottom bar sits at height / 1.1111, about y = 900.
                GUI.DrawTexture(new Rect(Screen.width / 3f, Screen.height / 2f, Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / 3f, Screen.height / 1.66667f, Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height / 2f, Screen.width / 7, Screen.height / 11), quad);
                GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height / 1.66667f, Screen.width / 7, Screen.height / 11), quad);
                GUI.DrawTexture(new Rect(Screen.width /1.4f , Screen.height /1.1111f, Screen.width/10f, Screen.height/17), clock);
                GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), heart);
                GUI.DrawTexture(new Rect(Screen.width / 4.8f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), pontosBt);
                GUI.DrawTexture(new Rect(Screen.width / 14f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), pauseBt);
                // The statement text built by nextQuestion, placed in the upper part of the
                // screen.
                GUI.Label(new Rect(Screen.width / 15f, Screen.height / 10f, Screen.width / 1.111111f, Screen.height / 3), quest.ToString(), textStyle1);
                // The score, lives and time values drawn next to their icons in the bottom bar.
                GUI.Label(new Rect(Screen.width / 3f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), pontos.ToString(), textStyle2);
                GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), vida.ToString(), textStyle2);
                GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), tempo.ToString(), textStyle2);
                // The wrong marks are drawn over the answer boxes, so after Continue on the
                // wrong-answer screen the player sees which choice already failed.
                if (a1 == true)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height / 2f, Screen.width / 7, Screen.height / 11), wrong);
                }
                if (a2 == true)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 6f, Screen.height / 1.66667f, Screen.width / 7, Screen.height / 11), wrong);
                }
                // A button with blank text and no visible frame over the pause icon, so tapping
                // the icon opens the pause menu.
                if(GUI.Button(new Rect(Screen.width / 14f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), "             ", textStyle))
                {
                    OnPause();
                }

                // Both language branches set the same alternativa values, so only the button
                // labels differ.
                if (idioma != 1)
                {
                    // With else-if, the False button is not processed in a frame where the True
                    // button fired, so one frame gives at most one answer.
                    if (GUI.Button(new Rect(Screen.width / 3f, Screen.height / 2f, (Screen.width / 3), Screen.height / 11), "Verdadeiro", textStyle))
                    {
                        alternativa = 1;
                        CheckQuestion();
                    }
                    else if (GUI.Button(new Rect(Screen.width / 3f, Screen.height / (1.6667f), (Screen.width / 3), Screen.height / 11), "Falso", textStyle))
                    {
                        alternativa = 2;
                        CheckQuestion();
                    }
                }
                else
                {
                    if (GUI.Button(new Rect(Screen.width / 3f, Screen.height / 2f, (Screen.width / 3), Screen.height / 11), "True", textStyle))
                    {
                        alternativa = 1;
                        CheckQuestion();
                    }
                    else if (GUI.Button(new Rect(Screen.width / 3f, Screen.height / (1.6667f), (Screen.width / 3), Screen.height / 11), "False", textStyle))
                    {
                        alternativa = 2;
                        CheckQuestion();
                    }
                }
                // Blank, invisible buttons covering the left third of each row, which holds the
                // answer boxes, so tapping a box answers like its labelled button.
                if (GUI.Button(new Rect(0f, Screen.height / 2f, (Screen.width / 3), Screen.height / 11), "                                         ", textStyle4))
                {
                    alternativa = 1;
                    CheckQuestion();
                }
                else if (GUI.Button(new Rect(0f, Screen.height / (1.6667f), (Screen.width / 3), Screen.height / 11), "                                         ", textStyle4))
                {
                    alternativa = 2;
                    CheckQuestion();
                }
            }
            else if (pause == true)
            {
                // The pause menu is reached from the pause button or the Escape key, with
                // Time.timeScale already 0.
                GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (5f), Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (3.33f), Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (2.5f), Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / 2f, Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.66667f), Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.42518f), Screen.width / 2, Screen.height / 11), bt);
                GUI.DrawTexture(new Rect(Screen.width /1.4f , Screen.height /1.1111f, Screen.width/10f, Screen.height/17), clock);
                GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), heart);
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), pontosBt);
                GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), money);
                GUI.Label(new Rect(Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), pontos.ToString(), textStyle2);
                GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), vida.ToString(), textStyle2);
                GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), tempo.ToString(), textStyle2);
                // The coin balance shows only on menu and result screens, not on the question
                // screen.
                GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), moneyI.ToString(), textStyle2);
                if (idioma != 1)
                {
                    GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Pausa", textStyle1);
                    if (GUI.Button(new Rect(0f, Screen.height / (5f), Screen.width, Screen.height / 11), "Continuar", textStyle))
                    {
                        OnResume();
                    }
                    // These buttons only change status. pause stays true and time stays frozen, so
                    // the purchase screens draw over a paused game and their Back buttons lead
                    // here again.
                    if (GUI.Button(new Rect(0f, Screen.height / (3.33f), Screen.width, Screen.height / 11), "Dica", textStyle))
                    {
                        status = 1;
                    }
                    else if (GUI.Button(new Rect(0f, Screen.height / (2.5f), Screen.width, Screen.height / 11), "Pular questão", textStyle))
                    {
                        status = 2;
                    }
                    else if (GUI.Button(new Rect(0f, Screen.height / 2f, Screen.width, Screen.height / 11), "Mais uma vida", textStyle))
                    {
                        status = 3;
                    }
                    else if (GUI.Button(new Rect(0f, (Screen.height / (1.6666667f)), Screen.width, Screen.height / 11), "Mais 10'", textStyle))
                    {
                        status = 4;
                    }
                    
                }
                else
                {
                    GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Pause", textStyle1);
                    if (GUI.Button(new Rect(0f, Screen.height / (5f), Screen.width, Screen.height / 11), "Continue", textStyle))
                    {
                        OnResume();
                    }
                    if (GUI.Button(new Rect(0f, Screen.height / (3.33f), Screen.width, Screen.height / 11), "Tip", textStyle))
                    {
                        status = 1;
                    }
                    else if (GUI.Button(new Rect(0f, Screen.height / (2.5f), Screen.width, Screen.height / 11), "Skip question", textStyle))
                    {
                        status = 2;
                    }
                    else if (GUI.Button(new Rect(0f, Screen.height / 2f, Screen.width, Screen.height / 11), "More one life", textStyle))
                    {
                        status = 3;
                    }
                    else if (GUI.Button(new Rect(0f, (Screen.height / (1.6666667f)), Screen.width, Screen.height / 11), "More 10'", textStyle))
                    {
                        status = 4;
                    }
                    
                }
                // Leaves the scene at once; coins spent in this run are not saved first.
                if (GUI.Button(new Rect(0f, (Screen.height / (1.42518f)), Screen.width, Screen.height / 11), "Menu", textStyle))
                {
                    Application.LoadLevel("Menu");
                }
            }
        }
        else if (status == -1)
        {
            // Correct-answer screen, set by CheckQuestion; time stays frozen until Continue.
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.6667f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.42518f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), clock);
            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), heart);
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), pontosBt);
            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), money);
            // Shows the matching name and description, so the player sees the right pairing even
            // after a False answer.
            GUI.Label(new Rect(Screen.width / 15f, Screen.height / 5f, Screen.width / 1.1111112f, Screen.height / 2), correct, textStyle1);
            GUI.Label(new Rect(Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), pontos.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), vida.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), tempo.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), moneyI.ToString(), textStyle2);
            if (idioma != 1)
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Correto", textStyle1);
                if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Continuar", textStyle))
                {
                    // Starts a new round; nextQuestion sets status 0 and restores Time.timeScale.
                    nextQuestion();
                }
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Menu", textStyle))
                {
                    Application.LoadLevel("Menu");
                }
            }
            else
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Correct", textStyle1);
                if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Continue", textStyle))
                {
                    nextQuestion();
                }
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Menu", textStyle))
                {
                    Application.LoadLevel("Menu");
                }
            }
        }
        else if (status == -2)
        {
            // Wrong-answer screen, set by CheckQuestion after a life has been taken.
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.6667f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.42518f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), clock);
            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), heart);
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), pontosBt);
            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), money);
            GUI.Label(new Rect(Screen.width / 15f, Screen.height / 5f, Screen.width / 1.1111112f, Screen.height / 2), correcao, textStyle1);
            GUI.Label(new Rect(Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), pontos.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), vida.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), tempo.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), moneyI.ToString(), textStyle2);
            if (idioma != 1)
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Incorreto", textStyle1);
                if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Continuar", textStyle))
                {
                    // Returns to the same question, not a new one. The wrong mark stays and the
                    // timer continues from where it stopped, so the player can still try the other
                    // choice.
                    status = 0;
                    OnResume();
                }
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Menu", textStyle))
                {
                    Application.LoadLevel("Menu");
                }
            }
            else
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Incorrect", textStyle1);
                if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Continue", textStyle))
                {
                    status = 0;
                    OnResume();
                }
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Menu", textStyle))
                {
                    Application.LoadLevel("Menu");
                }
            }
        }
        else if (status == 1)
        {
            // Tip offer for 1 coin; Compra moves to the tip screen (11), or to -4 when the balance
            // is 0.
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.6667f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.42518f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), clock);
            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), heart);
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), pontosBt);
            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), money);
            GUI.Label(new Rect(Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), pontos.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), vida.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), tempo.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), moneyI.ToString(), textStyle2);
            if (idioma != 1)
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Compra", textStyle1);
                GUI.Label(new Rect(0f, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Gostaria de \n ver uma dica por \n 1 nota?", textStyle);
                // Each purchase charges again, even when the tip for this question was already
                // bought.
                if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Comprar dica?", textStyle))
                {
                    Compra();
                }
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", textStyle))
                {
                    // Back to status 0 with pause still true, which shows the pause menu.
                    status = 0;
                }
            }
            else
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Buy", textStyle1);
                GUI.Label(new Rect(0f, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Buy a tip for 1 note?", textStyle);
                if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Buy a Tip?", textStyle))
                {
                    Compra();
                }
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", textStyle))
                {
                    status = 0;
                }
            }
        }
        else if (status == 11)
        {
            // Tip screen, reached only through a tip purchase in Compra.
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.42518f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), clock);
            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), heart);
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), pontosBt);
            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), money);
            if (idioma != 1)
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Dica", textStyle1);
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", textStyle))
                {
                    status = 0;
                }
            }
            else
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Tips", textStyle1);
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", textStyle))
                {
                    status = 0;
                }
            }
            // The hint is the true name for the current description; in the SelecaoV.a2 mode it is
            // the true number.
            GUI.Label(new Rect(0f, Screen.height / 3.33f, Screen.width, Screen.height / 2), dicaTexto, textStyle);
            GUI.Label(new Rect(Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), pontos.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), vida.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), tempo.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), moneyI.ToString(), textStyle2);

        }
        else if (status == 2)
        {
            // Skip offer for 2 coins. A successful purchase goes through nextQuestion, which
            // leaves this screen and unpauses on its own.
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.6667f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.42518f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), clock);
            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), heart);
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), pontosBt);
            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), money);
            GUI.Label(new Rect(Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), pontos.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), vida.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), tempo.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), moneyI.ToString(), textStyle2);
            if (idioma != 1)
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Pular", textStyle1);

                GUI.Label(new Rect(0f, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Gostaria de \n pular esta questão por \n 2 notas?", textStyle);
                if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Pular questão?", textStyle))
                {
                    // Compra checks the balance against 2 for this status, not against 0 as for
                    // the other offers.
                    Compra();
                }
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", textStyle))
                {
                    status = 0;
                }
            }
            else
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Buy", textStyle1);
                GUI.Label(new Rect(0f, Screen.height / 3.33f, Screen.width, Screen.height / 4), "Buy this for 2 notes?", textStyle);
                if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Buy?", textStyle))
                {
                    Compra();
                }
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", textStyle))
                {
                    status = 0;
                }
            }
        }
        else if (status == 3)
        {
            // Extra-life offer. After a purchase status stays 3, so this screen remains and each
            // press buys another life while coins last.
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.6667f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.42518f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), clock);
            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), heart);
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), pontosBt);
            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), money);
            GUI.Label(new Rect(Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), pontos.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), vida.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), tempo.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), moneyI.ToString(), textStyle2);
            if (idioma != 1)
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Compra", textStyle1);
                GUI.Label(new Rect(0f, Screen.height / 3.33f, Screen.width, Screen.height / 4), "Gostaria de \n obter mais mais \n uma vida por \n 1 nota?", textStyle);
                if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Comprar?", textStyle))
                {
                    // The lives value drawn above goes up on the next GUI pass.
                    Compra();
                }
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", textStyle))
                {
                    status = 0;
                }
            }
            else
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Buy", textStyle1);
                GUI.Label(new Rect(0f, Screen.height / 3.33f, Screen.width, Screen.height / 4), "Buy this for 1 note?", textStyle);
                if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Buy?", textStyle))
                {
                    Compra();
                }
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", textStyle))
                {
                    status = 0;
                }
            }
        }
        else if (status == 4)
        {
            // Extra-time offer. Like the life offer, it stays on screen after each purchase, and
            // every press adds 10 seconds for 1 coin.
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.6667f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.42518f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), clock);
            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), heart);
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), pontosBt);
            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), money);
            GUI.Label(new Rect(Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), pontos.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), vida.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), tempo.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), moneyI.ToString(), textStyle2);
            if (idioma != 1)
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Compra", textStyle1);
                GUI.Label(new Rect(0f, Screen.height / 3.33f, Screen.width, Screen.height / 4), "Gostaria de \n obter mais mais \n dez segundos por \n 1 nota?", textStyle);
                if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Comprar?", textStyle))
                {
                    Compra();
                }
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", textStyle))
                {
                    status = 0;
                }
            }
            else
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Buy", textStyle1);
                GUI.Label(new Rect(0f, Screen.height / 3.33f, Screen.width, Screen.height / 4), "Buy this for 1 note?", textStyle);
                if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Buy?", textStyle))

                {
                    Compra();
                }
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", textStyle))
                {
                    status = 0;
                }
            }
        }
        else if(status == -4)
        {
            // Out-of-coins screen, set by Compra when the balance is below the price.
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.6667f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.42518f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), clock);
            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), heart);
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), pontosBt);
            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), money);
            
            if (idioma != 1)
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "!", textStyle1);
                GUI.Label(new Rect(0f, Screen.height / 3.33f, Screen.width, Screen.height / 5), "As notas acabaram!", textStyle);
            }
            else
            {
                GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "!", textStyle1);
                GUI.Label(new Rect(0f, Screen.height / 3.33f, Screen.width, Screen.height / 5), "The notes are over!", textStyle);
            }
            GUI.Label(new Rect(Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), pontos.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), vida.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), tempo.ToString(), textStyle2);
            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), moneyI.ToString(), textStyle2);
            // The Menu label is the same in both languages, so this button sits outside the
            // language branches.
            if (GUI.Button(new Rect(0f, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Menu", textStyle))
            {
                Application.LoadLevel("Menu");
            }
            if (idioma != 1)
            {
                // Back to status 0, which with pause still true is the pause menu.
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", textStyle))
                {
                    status = 0;
                }
            }
            else
            {
                if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", textStyle))
                {
                    status = 0;
                }
            }
        }
        else if(status ==-3)
        {
            // Error screen with a single button; its text is only in Portuguese, whatever idioma
            // holds.
            GUI.DrawTexture(new Rect(Screen.width / (4f), Screen.height / (1.42518f), Screen.width / 2, Screen.height / 11), bt);
            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f, Screen.width / 10f, Screen.height / 17), money);
            GUI.Label(new Rect(0f, Screen.height / 10f, Screen.width, Screen.height / 11), "Erro!", textStyle1);
            GUI.Label(new Rect(0f, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Escolha pelo menos uma opção!", textStyle);
            if (GUI.Button(new Rect(0f, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", textStyle))
            {
                // Leaves this scene for the selection scene instead of returning to status 0.
                Application.LoadLevel("SelecaoV");
            }
            
        }
    }
    void Money()
    {

    }
    /// <summary>
    /// Spends coins for the offer named by the current status. When the balance is below its price
    /// it switches to the -4 screen instead. Coins only change in memory here and are not written back
    /// to PlayerPrefs.
    /// </summary>
    void Compra()
    {
        if (status == 1)
        {
            // For this offer, a 0 balance goes to -4 and any positive balance pays the price of 1
            // coin.
            if (moneyI == 0)
            {
                statusO = status;
                status = -4;
            }
            else if (moneyI >= 1)
            {
                moneyI--;
                // Shows the tip screen with dicaTexto.
                status = 11;
            }
        }
        else if (status == 2)
        {
            // The skip costs 2 coins, so a balance of 1 also goes to the out-of-coins screen.
            if (moneyI < 2)
            {
                statusO = status;
                status = -4;
            }
            else if (moneyI >= 2)
            {
                moneyI -= 2;
                // nextQuestion builds a new statement and resets status, pause, the wrong marks,
                // Time.timeScale and tempo, so the run continues with a fresh 50 seconds.
                nextQuestion();
            }
        }
        else if (status == 3)
        {
            if (moneyI == 0)
            {
                statusO = status;
                status = -4;
            }
            else if (moneyI >= 1)
            {
                moneyI--;
                // Lives have no upper limit here; for example, 3 lives and 5 coins allow buying up
                // to 8 lives.
                vida = vida + 1;
            }
        }
        else if (status == 4)
        {
            if (moneyI == 0)
            {
                statusO = status;
                status = -4;
            }
            else if (moneyI >= 1)
            {
                moneyI--;
                // Adds to the time left for the current question only; nextQuestion sets it back
                // to 50 for the next one.
                tempo = tempo + 10;
            }
        }
    }
    /// <summary>
    /// Scores the current choice and opens a result screen. It is called from the answer buttons
    /// only while the question screen is shown.
    /// </summary>
    void CheckQuestion()
    {
        // Stops the countdown for the result screen; Continue on either result screen sets the
        // scale back to 1.
        Time.timeScale = 0;
        if (alternativa == correta)
        {
            // Faster answers earn more, using integer division: 47 seconds left gives 4 points, 50
            // gives 5, and anything under 10 gives 0.
            pontos = pontos + tempo / 10;
            status = -1;
            // The running total is saved at once, so it survives even if the scene is left through
            // Menu.
            correto = correto + 1;
            PlayerPrefs.SetInt("correctV", correto);
            SomA();
        }

        else if (alternativa != correta)
        {
            // A wrong answer costs a life and leaves the question open; the player returns to it
            // from the -2 screen.
            vida = vida - 1;
            errado = errado + 1;
            status = -2;
            PlayerPrefs.SetInt("wrongV", errado);
            // Marks the chosen box so the question screen shows the failed choice.
            if (alternativa == 1)
            {
                a1 = true;
            }
            else if(alternativa == 2)
            {
                a2 = true;
            }
            // The check runs after the decrement, so the third wrong answer with the starting 3
            // lives ends the game, unless lives were bought.
            if (vida == 0)
            {
                GameOver();
            }
            // The error sound is started after GameOver has asked for the scene change.
            SomE();
        }
    }
    /// <summary>
    /// Ends the run, called from CheckQuestion when lives hit 0 and from Update when time hits 0.
    /// </summary>
    void GameOver()
    {
        // Compares with the best score read in Start; for example, best 12 and score 15 stores 15,
        // while score 12 keeps the stored value.
        if (pontos > recorde)
        {
            PlayerPrefs.SetInt("recordeV", pontos);
        }
        // The last score is always saved, whether or not it is a record.
        PlayerPrefs.SetInt("pontosV", pontos);
        Application.LoadLevel("GameOverV");
    }

    /// <summary>
    /// Builds a new round. It picks right or wrong at random, picks an entry, and writes the
    /// statement, the full answer and the hint. It also clears the result state and restarts the
    /// clock, so any button that calls it returns straight to a running question screen.
    /// </summary>
    void nextQuestion()
	{
        // Random.Range with int bounds excludes the upper bound, so each of these is 1 or 2 with
        // equal chance.
        conteudoI = Random.Range(1, 3);
        correta = Random.Range(1, 3);
        if (idioma != 1)
        {
            if (correta == 1)
            {
                dicaTexto = "Verdadeiro";
            }
            else
            {
                dicaTexto = "Falso";
            }
            // Leaves any result, pause or purchase screen and restarts the countdown, which the
            // earlier screens froze.
            status = 0;
            Time.timeScale = 1;
            pause = false;
            a1 = false;
            a2 = false;
            a3 = false;
            a4 = false;

            // The upper bound Questao.Length - 2 is exclusive, so level is at most Length - 3.
            // That keeps level + 1 a name, not the trailing "", for the false case below.
            level = Random.Range(0, Questao.Length - 2);
            // The hint replaces the answer word chosen above and becomes the true name for this
            // description, which the tip screen reveals.
            dicaTexto = Questao[level];
            // Full answer for the correct-answer screen: the right name with its own description,
            // whatever was shown in the statement.
            correct = Questao[level] + " se refere a: " + Questao1[level];
            if (correta == 1)
            {
                // True statement: the name and the description share the same index.
                quest = Questao[level].ToUpper() + " é referente a: " + Questao1[level];
            }
            else if (correta == 2)
            {
                // False statement: the next name is shown with this description. For example, with
                // level 0 the statement pairs "GUARACI" with the description of "Tupã", so False
                // is right.
                quest = Questao[level + 1].ToUpper() + " é referente a: " + Questao1[level];
            }
            // In this mode a number from 0 to 99 replaces the name and the statement has no
            // description text; a false statement shows the next number.
            if (SelecaoV.a2 == true)
            {
                // The upper bound 100 is exclusive, so the true number is 0 to 99; the false one
                // shown via i can reach 100.
                level = Random.Range(0, 100);
                dicaTexto = level.ToString();
                correct = "Este é o sinal para: " + dicaTexto;
                if (correta == 1)
                {
                    quest = level.ToString() + " é referente a:";
                }
                else if (correta == 2)
                {
                    // For example, level 41 with correta 2 shows "42" while the hint and the
                    // correct-answer screen give 41.
                    i = level + 1;
                    quest = i.ToString() + " é referente a:";
                }
            }
        }
        else
        {
            if (correta == 1)
            {
                dicaTexto = "True";
            }
            else
            {
                dicaTexto = "False";
            }
            status = 0;
            Time.timeScale = 1;
            pause = false;
            a1 = false;
            a2 = false;
            a3 = false;
            a4 = false;

            // Same steps as the Portuguese branch, but with the English descriptions and labels.
            level = Random.Range(0, Questao.Length - 2);
            dicaTexto = Questao[level];
            correct = Questao[level] + " is related to: " + Questao2[level];
            if (correta == 1)
            {
                quest = Questao[level].ToUpper() + " is related to: " + Questao2[level];
            }
            else if (correta == 2)
            {
                quest = Questao[level + 1].ToUpper() + " is related to: " + Questao2[level];
            }

            if (SelecaoV.a2 == true)
            {
                level = Random.Range(0, 100);
                dicaTexto = level.ToString();
                correct = "This is the signal for: " + dicaTexto;
                if (correta == 1)
                {
                    quest = level.ToString() + " is related to:";
                }
                else if (correta == 2)
                {
                    i = level + 1;
                    quest = i.ToString() + " is related to:";
                }
            }
        }
        // Every new question starts with 50 seconds, including one reached through a skip
        // purchase.
        tempo = 50;
	}
    /// <summary>
    /// Freezes the countdown and opens the pause menu, which OnGUI draws while status is 0.
    /// </summary>
    void OnPause()
    {
        Time.timeScale = 0;
        pause = true;
    }
    /// <summary>
    /// Restarts the countdown and closes the pause menu. It is also used by Continue on the
    /// wrong-answer screen, after status is reset to 0.
    /// </summary>
    void OnResume()
    {
        Time.timeScale = 1;
        pause = false;
    }
    /// <summary>
    /// Called each second by InvokeRepeating from Start. It never runs while Time.timeScale is 0,
    /// so time spent on menus and result screens is not lost.
    /// </summary>
    void TimeQuestion()
	{
		tempo--;
	}
    /// <summary>
    /// Instantiates the music prefab when the music setting is 0.
    /// </summary>
    void  SomM()
    {
        if (musica == 0)
        { 
            Instantiate (somM);
        }
    }
    /// <summary>
    /// Plays the right-answer sound by instantiating its prefab, only when the sound setting is 0.
    /// </summary>
    void SomA()
    {
        if (som == 0)
        {
            Instantiate(somA1);
        }
    }
    /// <summary>
    /// Plays the wrong-answer sound the same way, under the same setting.
    /// </summary>
    void SomE()
    {
        if (som == 0)
        {   
            Instantiate(somE1);
        }
    }
    /// <summary>
    /// Checked every frame. TimeQuestion lowers the time by 1, and any purchase adds 10, so the
    /// count reaches exactly 0 when it runs out.
    /// </summary>
    void Update()
	{
		// Ends the run on time-out; GameOver saves the score and loads the game-over scene.
		if (tempo == 0)
		{
			GameOver ();
		}
        // The Escape key, the Android back button in Unity, toggles the pause menu, but not on
        // the result screens, whose time stays frozen until Continue.
        if(Input.GetKeyUp(KeyCode.Escape) && status != -1 && status != -2)
        {
            if (pause == true)
            {
                OnResume();
            }
            else if (pause == false)
            {
                OnPause();
            }
        }
	}
}   
