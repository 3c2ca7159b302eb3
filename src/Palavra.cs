/*
 * Runs a timed word-guessing round in Unity's immediate-mode GUI: a description of a mythological
 * figure is shown in Portuguese or English, and the player spells the matching name by tapping a
 * grid of letter buttons. Start loads saved settings and counters from PlayerPrefs, draws the
 * first question through nextQuestion and starts a countdown that ticks once a second. On every
 * call, OnGUI draws the screen chosen by the status field and also tests whether enough letters
 * have been typed to hand the answer to CheckQuestion. CheckQuestion either scores the answer or
 * takes a life and moves status to a result screen; Compra spends notes on tips, skips, lives or
 * seconds; GameOver saves the score and leaves the scene when lives or time run out. Pausing,
 * result screens and the shop all depend on Time.timeScale being 0, which also halts the
 * countdown.
 */
using UnityEngine;

public class Palavra : MonoBehaviour
{
    private int mode;
    /// <summary>
    /// Language selector read from the "idioma" key. A value of 1 shows English text, and any other
    /// value, including the int default 0 when the key is missing, shows Portuguese.
    /// </summary>
    private int idioma;
    /// <summary>
    /// Index of the current question, shared by Questao (answer name), Questao1 (Portuguese
    /// description) and Questao2 (English description), so one number keeps all three in step.
    /// </summary>
    private int level;
    private int dica = 0;
    /// <summary>
    /// Lives left. Start sets it to 3, each wrong answer in CheckQuestion removes one, and each
    /// extra-life purchase in Compra adds one; reaching exactly 0 in CheckQuestion ends the run.
    /// </summary>
    private int vida;
    /// <summary>
    /// Seconds left on the current question. nextQuestion sets it to 50, TimeQuestion lowers it
    /// once a second while time runs, and each purchase adds 10. Update ends the run when it equals
    /// 0, and CheckQuestion turns it into points.
    /// </summary>
    private int tempo;
    private int correta;
    private int alternativa;
    /// <summary>
    /// Sound-effect setting loaded from the "som" key; SomA plays its sound only when this is 0.
    /// </summary>
    private int som;
    private int musica;
    /// <summary>
    /// Notes balance, the shop currency. Start loads it from "money" and adds 10 on the very first
    /// run; Compra charges 1 note for a tip, a life or ten seconds, and 2 notes for a skip.
    /// </summary>
    private int moneyI;
    /// <summary>
    /// Holds the offer screen (1 to 4) that was open when Compra found the balance too low and
    /// switched status to -4.
    /// </summary>
    private int statusO;
    /// <summary>
    /// Screen selector read by OnGUI: 0 play (or the pause menu while pause is set), -1 correct, -2
    /// incorrect, 1 tip offer, 11 tip shown, 2 skip offer, 3 extra-life offer, 4 extra-time offer,
    /// -4 out of notes, -3 error screen.
    /// </summary>
    private int status;
    /// <summary>
    /// Score for this run. It starts at 0 in Start, each correct answer adds tempo / 10, and
    /// GameOver saves it.
    /// </summary>
    private int pontos;
    /// <summary>
    /// Best score, loaded from "recordeA" in Start. GameOver writes a new record only when pontos
    /// beats this loaded value.
    /// </summary>
    private int recorde;
    /// <summary>
    /// Lifetime count of correct answers, kept under "correctA" and written back each time one is
    /// scored.
    /// </summary>
    private int correto;
    /// <summary>
    /// Lifetime count of wrong answers, kept under "wrongA" and written back on each miss.
    /// </summary>
    private int errado;
    /// <summary>
    /// Number of runs started, kept under "tentativasA". Start adds one per run, and the 10-note
    /// bonus is granted only when the count becomes 1.
    /// </summary>
    private int tentativas;
    private int conteudoI;
    /// <summary>
    /// Letters tapped in the current attempt. OnGUI compares it with the answer length to decide
    /// when to check the answer, and both CheckQuestion and nextQuestion reset it to 0.
    /// </summary>
    private int cont = 0;

    /// <summary>
    /// Prefab that SomA instantiates to play the correct-answer sound.
    /// </summary>
    public GameObject somA1;
    public GameObject somE1;
    public GameObject somM;

    /// <summary>
    /// Description shown at the top of the play screen. nextQuestion takes it from Questao1 or
    /// Questao2 at index level, depending on idioma.
    /// </summary>
    public string quest;
    public string q1;
    public string q2;
    public string q3;
    public string q4;
    /// <summary>
    /// Text drawn in the middle of the correct-answer screen (status -1).
    /// </summary>
    public string correct;
    /// <summary>
    /// Answer-mode flag tested in OnGUI. nextQuestion sets it to "1"; the value "2" enables the
    /// trailing-space handling in the completion test.
    /// </summary>
    public string conteudo;
    /// <summary>
    /// Hint built by nextQuestion from the answer's length, first character and last character. It
    /// is drawn only on the status 11 screen, after a tip has been bought.
    /// </summary>
    public string dicaTexto;
    /// <summary>
    /// Text drawn in the middle of the wrong-answer screen (status -2).
    /// </summary>
    public string correcao;
    /// <summary>
    /// Letters typed so far. BotaoLetra appends to it, it is drawn above the letter grid, and
    /// CheckQuestion uppercases it for the comparison and then empties it.
    /// </summary>
    public string ii;
    /// <summary>
    /// Uppercased answer that CheckQuestion compares against ii.
    /// </summary>
    public string checavel;

    /// <summary>
    /// Icons for the bottom HUD row, drawn at height / 1.1111 (about 90% down the screen): clock
    /// beside tempo, heart beside vida, pontosBt beside pontos and money beside moneyI.
    /// </summary>
    public Texture2D clock;
    public Texture2D heart;
    public Texture2D money;
    public Texture2D quad;
    public Texture2D pontosBt;
    /// <summary>
    /// Drawn only on the unpaused play screen, under a borderless button in the same rectangle that
    /// calls OnPause.
    /// </summary>
    public Texture2D pauseBt;
    public Texture2D wrong;
    /// <summary>
    /// Full-screen background, drawn first in every OnGUI call so that everything else appears on
    /// top of it.
    /// </summary>
    public Texture2D prancheta;
    /// <summary>
    /// Button background drawn behind each letter key and behind the menu buttons. The menu GUI
    /// buttons span the full width, while this texture covers only the middle half.
    /// </summary>
    public Texture2D bt;

    /// <summary>
    /// Font assigned to every GUIStyle built in OnGUI.
    /// </summary>
    public Font fonte;
    public Font fonte1;

    /// <summary>
    /// Set by OnPause and cleared by OnResume and nextQuestion. While status is 0 it replaces the
    /// letter grid with the pause menu. Shop screens return to status 0 without clearing it, so
    /// players land back on the pause menu.
    /// </summary>
    private bool pause = false;
    private bool a1 = false;
    private bool a2 = false;
    private bool a3 = false;
    private bool a4 = false;

    /// <summary>
    /// Characters of the current answer. BotaoLetra places them on the keyboard, and OnGUI uses
    /// their count as the number of taps that completes an answer.
    /// </summary>
    private char[] DicaArray;
    private char[] textoChar;
    /// <summary>
    /// Answer names. The same index selects the description in Questao1 and Questao2. nextQuestion
    /// draws from every index except the last one, so DicaArray always has a first and a last
    /// character for the hint to read.
    /// </summary>
    private string[] Questao = new string[] {
    "Tupã", "Guaraci", "Jaci",
    "Anhum", "Caramuru", "Rudá",
    "Polo", "Sumá", "Caupé",
    "Tambatajá", "Jururá-Açú",
    "Tupã-cinunga", "Tainacam",
    "Caapora", "Catú", "Mutin",
    "Peurê", "Nhará", "Guaipira",
    "Picê", "Biaça", "Açutí",
    "Arapé", "Graçaí", "Piná",
    "Parajás", "Aruanã", "Anhangá",
    "Ticê", "Guandirô", "Xandoré",
    "Tiriricas", "Pirarucú", "Yara",
    "Monte Iiapaba", "Curupira",
    "Abeguar", "Araci",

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
     string.Empty,
};

    /// <summary>
    /// Portuguese descriptions, shown as quest when idioma is not 1. The entry at index i is read
    /// together with Questao[i].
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
"a deusa da história;", "a deusa da poesia;", 
"a deusa da astronomia;", 
"a deusa da escrita;", 
"a deusa da dança;", 
"a deusa da eloqüência;", 
"a deusa da simpatia;", "deusas da honra, do bem e da justiça;", "o deus da alegria e protetor dos Carajás.", "deus das trevas, deidade suprema dos Infernos;", "esposa de Anhangá;", "era o deus da noite, que bebia o sangue dos homens;", "deus do ódio, lançador de raios, relâmpagos e trovões;", "deusas do ódio;", "o deus do mal que mora no fundo das águas. Conta se que ele casou com Yara e dessa união nasceram vários monstros;", "a deusa dos serenos lagos;", "era sinônimo de céu, onde os deuses julgavam a alma dos mortos.", "deus protetor das matas;", "deus do vôo;", "a deusa da aurora e das madrugadas. Foi ela que fez nascer o lendário Juazeiro.", "Espírito ou personificação do bem", 
"Deus Infernal", "Deus do Canto e da Música, neto de Tupã tocava Taré.", 
"Na mais longínqua e remota antiguidade, Itaquê, o mortal, amou a imortal Deusa Lua Jaci. Dessa união, nasceu Araci, que ao morrer, foi elevada aos céus por sua mãe, tornando se a ninfa das manhãs e da aurora.", "Deus dos abismos dos mares, que governa os oceanos e habita a sagrada Loca, que é a habitação dos Deuses marinhos no fundo das águas.", "Deusa Solar ou a Mãe do Dia. Ela representa a primeira visão do Sol matinal.", "Foi enviado para terra por Tupã para proteger os campos e florestas.", "A Mãe de Todos, a encarnação da Terra e de todos os ventres grávidos.", "Deusa tecelã da vida que trouxe nos fios de sua teia os Caiapós do espaço para habitar a Terra.", "Deus Sol.", "Duende da Mata dos Kamaiurá.", "Deusa Lua, a poderosa Mãe da Noite e Senhora dos Deuses. Tem duas formas: Jacy Omunhã (Lua Nova) e Jacy Icaua (Lua Cheia).", "A Mãe dos rios.", "Deusa da Morte dos indígenas.", "Deusa das Trevas.", "Deusa Mãe que possui o poder de transformar se tanto em pássaro como em mulher.", "Fada que habita a flor da planta conhecida por Vitória Régia.", "Deusa Mãe que ensinou aos Kaninawás sobre o uso dos vegetais.", "Deus do Inverno.", "Deusa da Morte dos índios krahôs.", "Deus do Vento e Mensageiro dos Deuses.", "Um espírito popular de travessura", "Deus da guerra", "Deus do Amor, encarregado da fertilidade e da reprodução.", "O Deus das Plêiades.", "Deusa da Ira, que envolta em uma manta negra de cipó chumbo, vagava pela terra, espalhando ódio e discórdia. Era uma Deusa Guerreira que orientava e protegia a agricultura.", "Deus do Amor.", "Deus/Espirito do Mau.", "Deusa das Labaredas e das faíscas.", "Esposa de Anhangá (Deus Infernal).", "Deusas da Raiva, do Ódio e da Vingança.", "Deus da Tempestade e inimigo das mulheres.", "Deusa Pássaro da Morte equivalente a Deusa grega Hécate.", "O Deus do amor do mundo alado, o pássaro encantado considerado o orfeu amazônico.", "Deusa fada do reino vegetal.", "Deusa Peixe Boi padroeira da pesca e dos pescadores.", "Avó ancestral indígena muito poderosa.",
 "deus ou espírito das cavernas e frutas", "deus dos cursos de água e criaturas aquáticas", "deus dos campos abertos. Foi derrotado pelo sacrifício de Porâsý", "deus da sesta, único dos sete que não aparece como monstro", "deus da sexualidade e fertilidade", "deus dos montes e montanhas", "deus da morte e tudo relacionado a ela", "um deus creditado pela criação da lua", "é um espírito que habita as florestas e convida a dançar, cantar e fazer festa.", "é uma árvore fantástica que à noite se inflama subitamente.", 
"é o espírito do bem criado por Tupã.", 
"é a deusa do fogo.", 
"é o nome que os índios tupis da América pré colombiana davam aos espíritos que vagavam pela terra após a morte.", 
"o fenômeno do fogo fátuo e deste derivando algumas entidades míticas.", "É descrita como uma enorme cobra escura capaz de virar as embarcações.", "Habitante das florestas, reina sobre todos os animais e ele destrói os caçadores que não cumprem o acordo de caça feito com ele.", 
"Segundo a lenda, teria sido enviado para matar o índio malvado Pirarucu, que desafiou Tupã, mas fracassou, pois Pirarucu se jogou no rio.", "é uma entidade das matas, um moleque de cabelos compridos e vermelhos, cuja característica principal são os pés virados para trás.", "deidade do Sol, às vezes compreendido como aquele que dá a vida e criador de todos os seres vivos.", "também chamado de homem marinho, é uma espécie de monstro marinho.", "deusa Lua, protetora das plantas, dos amantes e da reprodução.", "um deus de adoração limitada aos indivíduos do sexo masculino.", "herói civilizador dos índios mundurucus", "um antigo profeta, sucessor de Mairumûana.", "um personagem mítico que habitavam o litoral brasileiro no século 16.", "um monstro marinho", "velho cacique guarani que guarda uma casa branca sem portas nem janelas no alto Rio Uruguai com tesouros deixados pelos jesuítas", "literalmente, nosso irmão mais velho.Herói civilizador dos índios guaranis", "um espírito popular de travessura", 
"deus da guerra", 
" deus do amor,ele vive nas nuvens e sua função é despertar o amor.", 
"um pajé lendário que fez uma fonte que inundou o mundo. Ele se abrigou no alto de uma palmeira com sua mulher. Quando a água baixou, o casal deu origem aos índios tupinambás.", 
"o tigre mitológico que mata a lua durante a fase minguante e que morde o sol durante os eclipses solares.", "o antepassado mítico de todos os povos tupis.", 
"ao mito de uma terra onde não haveria fome, guerras ou doenças",
        string.Empty,

    };

    /// <summary>
    /// English descriptions, shown as quest when idioma is 1, also read at the same index as
    /// Questao.
    /// </summary>
    string[] Questao2 = new string[] {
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
" The god of evil dwelling in the depths of the waters. It is said that he married Yara and from this union several monsters were born;", " The goddess of serene lakes;", 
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
        string.Empty,

    };

    /// <summary>
    /// Sets up a fresh run. Saved settings come first, then a question is drawn, then run values
    /// are reset and lifetime counters loaded; the attempt count is bumped and saved before the
    /// sound and music settings are read.
    /// </summary>
    private void Start()
    {
        // idioma has to be loaded before nextQuestion runs, because nextQuestion uses it to choose
        // between Portuguese and English for both the description and the hint.
        if (PlayerPrefs.HasKey("idioma"))
        {
            idioma = PlayerPrefs.GetInt("idioma");
        }

        if (PlayerPrefs.HasKey("level"))
        {
            level = PlayerPrefs.GetInt("level");
        }
        // nextQuestion then draws the question, so a saved level never replaces it.
        nextQuestion();

        // Calls TimeQuestion every second after a one-second delay. Invoke timing follows scaled
        // time, so the countdown stops whenever Time.timeScale is 0, as it is on the pause, shop
        // and result screens.
        InvokeRepeating("TimeQuestion", 1.0f, 1.0f);

        // Fresh-run values: three lives and zero score. cont, status, pause and the a flags were
        // already cleared by nextQuestion above, and are set to the same values again here.
        cont = 0;
        vida = 3;
        pontos = 0;
        pause = false;
        status = 0;
        a1 = false;
        a2 = false;
        a3 = false;
        a4 = false;

        // Each saved value is read only if its key exists. On a first run, money, record, attempts
        // and both answer counters therefore keep the int default of 0.
        if (PlayerPrefs.HasKey("money"))
        {
            moneyI = PlayerPrefs.GetInt("money");
        }
        if (PlayerPrefs.HasKey("recordeA"))
        {
            recorde = PlayerPrefs.GetInt("recordeA");
        }
        if (PlayerPrefs.HasKey("musica"))
        {
            musica = PlayerPrefs.GetInt("musica");
        }
        if (PlayerPrefs.HasKey("tentativasA"))
        {
            tentativas = PlayerPrefs.GetInt("tentativasA");
        }
        if (PlayerPrefs.HasKey("wrongA"))
        {
            errado = PlayerPrefs.GetInt("wrongA");
        }
        if (PlayerPrefs.HasKey("correctA"))
        {
            correto = PlayerPrefs.GetInt("correctA");
        }

        // Counts this run and saves it at once. Example: with no "tentativasA" key, tentativas
        // goes from 0 to 1, so 10 notes are added to moneyI and written to "money"; later runs
        // reach 2, 3 and so on, and get no bonus.
        tentativas++;
        PlayerPrefs.SetInt("tentativasA", tentativas);
        if (tentativas == 1)
        {
            moneyI = moneyI + 10;
            PlayerPrefs.SetInt("money", moneyI);
        }

        // A stored 0 under "som" lets SomA play the correct-answer sound.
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
    /// Unity calls this several times per frame, once for each GUI event, so every call rebuilds
    /// the styles, repeats the completion test and redraws the screen chosen by status. A
    /// GUI.Button returns true only on the event that completes its click.
    /// </summary>
    private void OnGUI()
    {
        GUI.backgroundColor = Color.white;
        // White backgrounds and black content apply to every GUI call that follows in this event.
        GUI.contentColor = Color.black;

        // Font sizes scale with screen height using integer division. On a 1080-pixel-high screen,
        // height / 20 gives 54 and height / 25 gives 43.
        GUIStyle estiloPause = new GUIStyle("Label");
        estiloPause.fontSize = Screen.height / 20;
        estiloPause.alignment = TextAnchor.UpperCenter;
        estiloPause.font = fonte;

        GUIStyle estiloPlus = new GUIStyle("Label");
        estiloPlus.fontSize = Screen.height / 20;
        estiloPlus.alignment = TextAnchor.MiddleCenter;
        estiloPlus.font = fonte;

        GUIStyle numeros = new GUIStyle("Label");
        numeros.fontSize = Screen.height / 25;
        numeros.font = fonte;

        GUIStyle estiloLetra = new GUIStyle("Label");
        estiloLetra.fontSize = Screen.height / 20;
        estiloLetra.font = fonte;

        GUIStyle estiloQuest = new GUIStyle("Label");
        estiloQuest.fontSize = Screen.height / 20;
        estiloQuest.alignment = TextAnchor.UpperCenter;
        estiloQuest.font = fonte;

        // Drawn before everything else so that every later texture and label is layered above it.
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), prancheta);

        // Completion test. Normally the answer is checked once cont reaches the answer's length,
        // so "Tupã" is checked after 4 taps. When conteudo is "2" and the answer ends in a space,
        // one tap fewer is enough, and a space is appended to ii so it can still match.
        // CheckQuestion resets cont, so the test fires once per attempt.
        if (conteudo.Equals("2"))
        {
            if (DicaArray[DicaArray.Length - 1] == ' ')
            {
                if (cont == DicaArray.Length - 1)
                {
                    ii = ii + " ";
                    CheckQuestion();
                }
            }
            else if (cont == DicaArray.Length)
            {
                CheckQuestion();
            }
        }
        else if (cont == DicaArray.Length)
        {
            CheckQuestion();
        }

        // Status 0 is the play screen, or the pause menu while pause is set. The letter grid is
        // hidden while paused, so no letters can be typed while the clock is stopped.
        if (status == 0)
        {
            if (!pause)
            {
                // Keyboard of 4 rows by 7 columns: rows sit at about 40%, 50%, 60% and 70% of the
                // height, columns from 12.5% to 83% of the width. The third argument takes each
                // index from 0 to 27 once, so each character of an answer up to 28 long lands on
                // one key. Example for "Tupã": T is the first key and p the fifth key of the top
                // row; ã is the third and u the fifth key of the second row.
                BotaoLetra(Screen.width / 8f, Screen.height / 2.5f, 0, "a", estiloLetra);
                BotaoLetra(Screen.width / 4f, Screen.height / 2.5f, 8, "b", estiloLetra);
                BotaoLetra(Screen.width / 2.7f, Screen.height / 2.5f, 5, "c", estiloLetra);
                BotaoLetra(Screen.width / 2.05f, Screen.height / 2.5f, 7, "d", estiloLetra);
                BotaoLetra(Screen.width / 1.65f, Screen.height / 2.5f, 2, "g", estiloLetra);
                BotaoLetra(Screen.width / 1.4f, Screen.height / 2.5f, 9, "e", estiloLetra);
                BotaoLetra(Screen.width / 1.2f, Screen.height / 2.5f, 27, "z", estiloLetra);

                BotaoLetra(Screen.width / 8f, Screen.height / 2f, 16, "r", estiloLetra);
                BotaoLetra(Screen.width / 4f, Screen.height / 2f, 19, "1", estiloLetra);
                BotaoLetra(Screen.width / 2.7f, Screen.height / 2f, 3, "u", estiloLetra);
                BotaoLetra(Screen.width / 2.05f, Screen.height / 2f, 18, "s", estiloLetra);
                BotaoLetra(Screen.width / 1.65f, Screen.height / 2f, 1, "f", estiloLetra);
                BotaoLetra(Screen.width / 1.4f, Screen.height / 2f, 4, "j", estiloLetra);
                BotaoLetra(Screen.width / 1.2f, Screen.height / 2f, 6, "e", estiloLetra);

                BotaoLetra(Screen.width / 8f, Screen.height / 1.667f, 24, "h", estiloLetra);
                BotaoLetra(Screen.width / 4f, Screen.height / 1.667f, 14, "n", estiloLetra);
                BotaoLetra(Screen.width / 2.7f, Screen.height / 1.667f, 22, "w", estiloLetra);
                BotaoLetra(Screen.width / 2.05f, Screen.height / 1.667f, 17, "y", estiloLetra);
                BotaoLetra(Screen.width / 1.65f, Screen.height / 1.667f, 21, "q", estiloLetra);
                BotaoLetra(Screen.width / 1.4f, Screen.height / 1.667f, 23, "v", estiloLetra);
                BotaoLetra(Screen.width / 1.2f, Screen.height / 1.667f, 12, "i", estiloLetra);

                BotaoLetra(Screen.width / 8f, Screen.height / 1.42518f, 15, "k", estiloLetra);
                BotaoLetra(Screen.width / 4f, Screen.height / 1.42518f, 10, "d", estiloLetra);
                BotaoLetra(Screen.width / 2.7f, Screen.height / 1.42518f, 26, "s", estiloLetra);
                BotaoLetra(Screen.width / 2.05f, Screen.height / 1.42518f, 13, "l", estiloLetra);
                BotaoLetra(Screen.width / 1.65f, Screen.height / 1.42518f, 11, "o", estiloLetra);
                BotaoLetra(Screen.width / 1.4f, Screen.height / 1.42518f, 20, "m", estiloLetra);
                BotaoLetra(Screen.width / 1.2f, Screen.height / 1.42518f, 25, "i", estiloLetra);

                // Bottom HUD while playing: the clock, heart, score and pause icons sit at fixed
                // fractions of the width, and each value label is drawn on the same row.
                GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), clock);

                GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), heart);

                GUI.DrawTexture(new Rect(Screen.width / 4.8f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), pontosBt);

                GUI.DrawTexture(new Rect(Screen.width / 14f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), pauseBt);

                // ii, the letters typed so far, is drawn just above the letter grid, while quest,
                // the description, fills the top third of the screen.
                GUI.Label(new Rect(Screen.width / 15f, Screen.height / 3.33f, Screen.width / 1.111111f, Screen.height / 11), ii, estiloPause);

                GUI.Label(new Rect(0, Screen.height / 15f, Screen.width, Screen.height / 3), quest, estiloQuest);

                // Score, lives and seconds are printed beside their icons. In the paused and shop
                // views the score label shifts to width / 2.7 and the score icon to width / 4,
                // making room for the money icon and balance.
                GUI.Label(new Rect((Screen.width / 3f), Screen.height / 1.1111f,
                            Screen.width, Screen.height / 11), pontos.ToString(), numeros);
                GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f,
                        Screen.width, Screen.height / 11), vida.ToString(), numeros);
                GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f,
                        Screen.width, Screen.height / 11), tempo.ToString(), numeros);

                // The button uses a Label-based style and a caption made only of spaces, so the
                // player sees the pauseBt texture drawn in the same rectangle, and a click on it
                // calls OnPause.
                if (GUI.Button(new Rect(Screen.width / 14f, Screen.height / 1.1111f,
                        Screen.width / 10f, Screen.height / 17), "             ", estiloPlus))
                {
                    OnPause();
                }
            }
            else if (pause)
            {
                // Pause menu: six bt backgrounds stacked at about 20%, 30%, 40%, 50%, 60% and 70%
                // of the height, lined up behind the Continue button, the four shop buttons and
                // the Menu button drawn below.
                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 5f,
                                         Screen.width / 2, Screen.height / 11), bt);

                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 3.33f,
                                         Screen.width / 2, Screen.height / 11), bt);

                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 2.5f,
                                         Screen.width / 2, Screen.height / 11), bt);

                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 2f,
                                         Screen.width / 2, Screen.height / 11), bt);

                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.66667f,
                                         Screen.width / 2, Screen.height / 11), bt);

                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.42518f,
                                         Screen.width / 2, Screen.height / 11), bt);

                GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), clock);

                GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), heart);

                GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), pontosBt);

                // When paused, the money icon takes the place of the pause icon at the left of the
                // HUD, and the balance from moneyI is printed at width / 6 beside it.
                GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), money);

                GUI.Label(new Rect((Screen.width / 2.7f), Screen.height / 1.1111f,
                            Screen.width, Screen.height / 11), pontos.ToString(), numeros);

                GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f,
                        Screen.width, Screen.height / 11), vida.ToString(), numeros);

                GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f,
                        Screen.width, Screen.height / 11), tempo.ToString(), numeros);

                GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f,
                        Screen.width, Screen.height / 11), moneyI.ToString(), numeros);

                // Any idioma other than 1 gets Portuguese captions and 1 gets English. Both
                // branches set the same status values, so screen logic does not depend on
                // language.
                if (idioma != 1)
                {
                    GUI.Label(new Rect(0, Screen.height / 10f,
                        Screen.width, Screen.height / 11),
                        "Pausa", estiloPause);

                    // Continue clears the pause through OnResume. status stays 0, so the next
                    // event draws the letter grid again and the clock restarts.
                    if (GUI.Button(new Rect(0, Screen.height / 5f,
                        Screen.width, Screen.height / 11),
                        "Continuar", estiloPlus))
                    {
                        OnResume();
                    }

                    // The four offers form a single else-if chain, so one event changes status at
                    // most once. Each button only opens an offer screen; nothing is charged until
                    // Compra runs there, and the clock stays frozen the whole time.
                    if (GUI.Button(new Rect(0, Screen.height / 3.33f,
                        Screen.width, Screen.height / 11),
                        "Dica", estiloPlus))
                    {
                        status = 1;
                    }
                    else if (GUI.Button(new Rect(0, Screen.height / 2.5f,
                        Screen.width, Screen.height / 11),
                        "Pular questão", estiloPlus))
                    {
                        status = 2;
                    }
                    else if (GUI.Button(new Rect(0, Screen.height / 2f,
                        Screen.width, Screen.height / 11),
                        "Mais uma vida", estiloPlus))
                    {
                        status = 3;
                    }
                    else if (GUI.Button(new Rect(0, Screen.height / 1.6666667f,
                        Screen.width, Screen.height / 11),
                        "Mais 10'", estiloPlus))
                    {
                        status = 4;
                    }
                }
                else
                {
                    GUI.Label(new Rect(0, Screen.height / 10f,
                        Screen.width, Screen.height / 11),
                        "Pause", estiloPause);

                    if (GUI.Button(new Rect(0, Screen.height / 5f,
                        Screen.width, Screen.height / 11),
                        "Continue", estiloPlus))
                    {
                        OnResume();
                    }

                    if (GUI.Button(new Rect(0, Screen.height / 3.33f,
                        Screen.width, Screen.height / 11),
                        "Tip", estiloPlus))
                    {
                        status = 1;
                    }
                    else if (GUI.Button(new Rect(0, Screen.height / 2.5f,
                        Screen.width, Screen.height / 11),
                        "Skip question", estiloPlus))
                    {
                        status = 2;
                    }
                    else if (GUI.Button(new Rect(0, Screen.height / 2f,
                        Screen.width, Screen.height / 11),
                        "More one life", estiloPlus))
                    {
                        status = 3;
                    }
                    else if (GUI.Button(new Rect(0, Screen.height / 1.6666667f,
                        Screen.width, Screen.height / 11),
                        "More 10'", estiloPlus))
                    {
                        status = 4;
                    }
                }

                // Loads the "Menu" scene in the middle of a question. The score of the unfinished
                // run is not written to "pontosA" on this path, because only GameOver does that.
                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                    Screen.width, Screen.height / 11),
                    "Menu", estiloPlus))
                {
                    Application.LoadLevel("Menu");
                }
            }
        }
        else if (status == -1)
        {
            // Status -1, correct answer. CheckQuestion has already added the points and frozen
            // time. The two bt textures sit behind the Continue button at about 60% and the Menu
            // button at about 70% of the height.
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.6667f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.42518f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), clock);

            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), heart);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), pontosBt);

            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), money);


            GUI.Label(new Rect(Screen.width / 15f, Screen.height / 5f,
                    Screen.width / 1.1111112f, Screen.height / 2),
                    correct, estiloPause);

            GUI.Label(new Rect((Screen.width / 2.7f), Screen.height / 1.1111f,
                            Screen.width, Screen.height / 11), pontos.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), vida.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), tempo.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), moneyI.ToString(), numeros);

            if (idioma != 1)
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                    Screen.width, Screen.height / 11),
                    "Correto", estiloPause);

                if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Continuar", estiloPlus))
                {
                    // nextQuestion draws a new question, sets Time.timeScale back to 1, clears the
                    // pause and resets the clock to 50, so play picks up straight from the result
                    // screen.
                    nextQuestion();
                }

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Menu", estiloPlus))
                {
                    Application.LoadLevel("Menu");
                }
            }
            else
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                    Screen.width, Screen.height / 11),
                    "Correct", estiloPause);

                if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Continue", estiloPlus))
                {
                    nextQuestion();
                }

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Menu", estiloPlus))
                {
                    Application.LoadLevel("Menu");
                }
            }
        }
        else if (status == -2)
        {
            // Status -2, wrong answer. A life is already gone and ii has been cleared, but level
            // is unchanged, so Continue gives another try at the same question, with the clock
            // where it stopped.
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.6667f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.42518f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), clock);

            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), heart);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), pontosBt);

            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), money);


            GUI.Label(new Rect(Screen.width / 15f, Screen.height / 5f,
                    Screen.width / 1.1111112f, Screen.height / 2),
                    correcao, estiloPause);

            GUI.Label(new Rect((Screen.width / 2.7f), Screen.height / 1.1111f,
                            Screen.width, Screen.height / 11), pontos.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), vida.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), tempo.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), moneyI.ToString(), numeros);

            if (idioma != 1)
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                Screen.width, Screen.height / 11),
                "Incorreto", estiloPause);

                if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Continuar", estiloPlus))
                {
                    // Both steps are needed: status 0 brings back the play screen, and OnResume
                    // sets Time.timeScale back to 1, which CheckQuestion had set to 0.
                    status = 0;
                    OnResume();
                }

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Menu", estiloPlus))
                {
                    Application.LoadLevel("Menu");
                }
            }
            else
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                Screen.width, Screen.height / 11),
                "Incorrect", estiloPause);

                if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Continue", estiloPlus))
                {
                    status = 0;
                    OnResume();
                }

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Menu", estiloPlus))
                {
                    Application.LoadLevel("Menu");
                }
            }
        }
        else if (status == 1)
        {
            // Status 1, tip offer, opened from the pause menu. The buy button hands over to
            // Compra, which shows either the tip (status 11) or the out-of-notes screen (-4). Back
            // returns to the pause menu because pause is still set.
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.6667f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.42518f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), clock);

            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), heart);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), pontosBt);

            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), money);

            GUI.Label(new Rect((Screen.width / 2.7f), Screen.height / 1.1111f,
                            Screen.width, Screen.height / 11), pontos.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), vida.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), tempo.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), moneyI.ToString(), numeros);

            if (idioma != 1)
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                Screen.width, Screen.height / 11),
                "Compra", estiloPause);

                GUI.Label(new Rect(0, Screen.height / 3.33f,
                Screen.width, Screen.height / 5),
                "Gostaria de \n ver uma dica por \n 1 nota?", estiloPlus);

                if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Comprar dica?", estiloPlus))
                {
                    Compra();
                }

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Voltar", estiloPlus))
                {
                    status = 0;
                }
            }
            else
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                Screen.width, Screen.height / 11),
                "Buy", estiloPause);

                GUI.Label(new Rect(0, Screen.height / 3.33f,
                Screen.width, Screen.height / 5),
                "Buy a tip for 1 note?", estiloPlus);

                if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Buy a Tip?", estiloPlus))
                {
                    Compra();
                }

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Back", estiloPlus))
                {
                    status = 0;
                }
            }
        }
        else if (status == 11)
        {
            // Status 11 shows the bought tip. Back sets status 0 with pause still set, so the
            // pause menu reappears; seeing the tip again means going through status 1 and paying
            // once more.
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.42518f,
                         Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), clock);

            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), heart);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), pontosBt);

            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), money);

            if (idioma != 1)
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                        Screen.width, Screen.height / 11),
                        "Dica", estiloPause);

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Voltar", estiloPlus))
                {
                    status = 0;
                }
            }
            else
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                        Screen.width, Screen.height / 11),
                        "Tips", estiloPause);

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Back", estiloPlus))
                {
                    status = 0;
                }
            }

            // dicaTexto was built by nextQuestion for the current answer, so the hint always
            // matches the question on screen.
            GUI.Label(new Rect(0, Screen.height / 3.33f,
                Screen.width, Screen.height / 2),
                dicaTexto, estiloPlus);

            GUI.Label(new Rect((Screen.width / 2.7f), Screen.height / 1.1111f,
                             Screen.width, Screen.height / 11), pontos.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f,
                        Screen.width, Screen.height / 11), vida.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), tempo.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), moneyI.ToString(), numeros);
        }
        else if (status == 2)
        {
            // Status 2, skip offer for 2 notes. On success Compra calls nextQuestion, which also
            // clears the pause and restarts time, so play resumes on a new question.
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.6667f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.42518f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), clock);

            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), heart);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), pontosBt);

            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), money);

            GUI.Label(new Rect((Screen.width / 2.7f), Screen.height / 1.1111f,
                            Screen.width, Screen.height / 11), pontos.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), vida.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), tempo.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), moneyI.ToString(), numeros);

            if (idioma != 1)
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                Screen.width, Screen.height / 11),
                "Pular", estiloPause);

                GUI.Label(new Rect(0, Screen.height / 3.33f,
                Screen.width, Screen.height / 5),
                "Gostaria de \n pular esta questão por \n 2 notas?", estiloPlus);

                if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Pular questão?", estiloPlus))
                {
                    Compra();
                }

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Voltar", estiloPlus))
                {
                    status = 0;
                }
            }
            else
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                Screen.width, Screen.height / 11),
                "Buy", estiloPause);

                GUI.Label(new Rect(0, Screen.height / 3.33f,
                Screen.width, Screen.height / 4),
                "Buy this for 2 notes?", estiloPlus);

                if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Buy?", estiloPlus))
                {
                    Compra();
                }

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Back", estiloPlus))
                {
                    status = 0;
                }
            }
        }
        else if (status == 3)
        {
            // Status 3, extra life for 1 note. After a purchase status stays 3, so each further
            // click buys another life until the balance reaches 0, when Compra switches to -4.
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.6667f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.42518f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), clock);

            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), heart);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), pontosBt);

            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), money);

            GUI.Label(new Rect((Screen.width / 2.7f), Screen.height / 1.1111f,
                            Screen.width, Screen.height / 11), pontos.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), vida.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), tempo.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), moneyI.ToString(), numeros);

            if (idioma != 1)
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                Screen.width, Screen.height / 11),
                "Compra", estiloPause);

                GUI.Label(new Rect(0, Screen.height / 3.33f,
                Screen.width, Screen.height / 4),
                "Gostaria de \n obter mais mais \n uma vida por \n 1 nota?", estiloPlus);

                if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Comprar?", estiloPlus))
                {
                    Compra();
                }

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Voltar", estiloPlus))
                {
                    status = 0;
                }
            }
            else
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                Screen.width, Screen.height / 11),
                "Buy", estiloPause);

                GUI.Label(new Rect(0, Screen.height / 3.33f,
                Screen.width, Screen.height / 4),
                "Buy this for 1 note?", estiloPlus);

                if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Buy?", estiloPlus))
                {
                    Compra();
                }

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                           Screen.width, Screen.height / 11),
                                            "Back", estiloPlus))
                {
                    status = 0;
                }
            }
        }
        else if (status == 4)
        {
            // Status 4, ten more seconds for 1 note. As with status 3, the screen stays open after
            // a purchase, and every click adds another 10 to tempo while the balance lasts.
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.6667f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.42518f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), clock);

            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), heart);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), pontosBt);

            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), money);

            GUI.Label(new Rect((Screen.width / 2.7f), Screen.height / 1.1111f,
                            Screen.width, Screen.height / 11), pontos.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), vida.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), tempo.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), moneyI.ToString(), numeros);

            if (idioma != 1)
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                Screen.width, Screen.height / 11),
                "Compra", estiloPause);

                GUI.Label(new Rect(0, Screen.height / 3.33f,
                Screen.width, Screen.height / 4),
                "Gostaria de \n obter mais mais \n dez segundos por \n 1 nota?", estiloPlus);

                if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Comprar?", estiloPlus))
                {
                    Compra();
                }

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Voltar", estiloPlus))
                {
                    status = 0;
                }
            }
            else
            {
                GUI.Label(new Rect(0, Screen.height / 10f,
                Screen.width, Screen.height / 11),
                "Buy", estiloPause);

                GUI.Label(new Rect(0, Screen.height / 3.33f,
                Screen.width, Screen.height / 4),
                "Buy this for 1 note?", estiloPlus);

                if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Buy?", estiloPlus))
                {
                    Compra();
                }

                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Back", estiloPlus))
                {
                    status = 0;
                }
            }
        }
        else if (status == -4)
        {
            // Status -4, set by Compra when the balance cannot pay for the chosen offer. Menu
            // leaves the scene; Back sets status 0 with pause still set, landing on the pause
            // menu.
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.6667f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.42518f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 1.4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), clock);

            GUI.DrawTexture(new Rect(Screen.width / 2.2f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), heart);

            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), pontosBt);

            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), money);

            // The header is the same "!" in both languages; only the message below it is
            // translated.
            GUI.Label(new Rect(0, Screen.height / 10f,
                Screen.width, Screen.height / 11),
                "!", estiloPause);

            if (idioma != 1)
            {
                GUI.Label(new Rect(0, Screen.height / 3.33f,
                Screen.width, Screen.height / 5),
                "As notas acabaram!", estiloPlus);
            }
            else
            {
                GUI.Label(new Rect(0, Screen.height / 3.33f,
                Screen.width, Screen.height / 5),
                "The notes are over!", estiloPlus);
            }

            GUI.Label(new Rect((Screen.width / 2.7f), Screen.height / 1.1111f,
                            Screen.width, Screen.height / 11), pontos.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.7f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), vida.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 1.1555f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), tempo.ToString(), numeros);

            GUI.Label(new Rect(Screen.width / 6f, Screen.height / 1.1111f,
                    Screen.width, Screen.height / 11), moneyI.ToString(), numeros);

            if (GUI.Button(new Rect(0, Screen.height / 1.66667f,
                                            Screen.width, Screen.height / 11),
                                            "Menu", estiloPlus))
            {
                Application.LoadLevel("Menu");
            }

            if (idioma != 1)
            {
                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Voltar", estiloPlus))
                {
                    status = 0;
                }
            }
            else
            {
                if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                            Screen.width, Screen.height / 11),
                                            "Back", estiloPlus))
                {
                    status = 0;
                }
            }
        }
        else if (status == -3)
        {
            // Status -3, an error screen with Portuguese text only. Its single button loads the
            // "Selecao1" scene instead of returning to play.
            GUI.DrawTexture(new Rect(Screen.width / 4f, Screen.height / 1.42518f,
                                     Screen.width / 2, Screen.height / 11), bt);

            GUI.DrawTexture(new Rect(Screen.width / 17f, Screen.height / 1.1111f,
                                    Screen.width / 10f, Screen.height / 17), money);

            GUI.Label(new Rect(0, Screen.height / 10f,
                Screen.width, Screen.height / 11),
                "Erro!", estiloPause);

            GUI.Label(new Rect(0, Screen.height / 3.33f,
                Screen.width, Screen.height / 5),
                "Escolha pelo menos uma opção!", estiloPlus);

            if (GUI.Button(new Rect(0, Screen.height / 1.42518f,
                                           Screen.width, Screen.height / 11),
                                            "Voltar", estiloPlus))
            {
                Application.LoadLevel("Selecao1");
            }
        }
    }

    /// <summary>
    /// Draws one letter key; a click adds one character to ii and one to cont. If the answer has a
    /// character at indice, the key shows and types that character, otherwise it shows and types
    /// the fixed letter. Example: for "Jaci" (length 4), indice 2 types c, while the key with
    /// indice 9 types its fixed letter e. The leading space in the caption is display only and is
    /// never appended.
    /// </summary>
    void BotaoLetra(float x, float y, int indice, string letra, GUIStyle estilo)
    {
        // Each key is one eleventh of the screen in both width and height, so the grid scales with
        // the screen.
        Rect area = new Rect(x, y, Screen.width / 11, Screen.height / 11);

        GUI.DrawTexture(area, bt);

        if (DicaArray.Length > indice)
        {
            if (GUI.Button(area, " " + DicaArray[indice], estilo))
            {
                cont++;
                ii = ii + DicaArray[indice];
            }
        }
        else if (GUI.Button(area, " " + letra, estilo))
        {
            cont++;
            ii = ii + letra;
        }
    }

    void Money()
    {

    }
    /// <summary>
    /// Charges for the offer shown in status: 1 tip, 2 skip, 3 life, 4 seconds. If the balance is
    /// too low it stores the offer in statusO and switches to -4; otherwise it takes the price and
    /// applies the effect. On success only the tip and the skip leave their screen, going to status
    /// 11 or to a new question.
    /// </summary>
    void Compra()
    {
        if (status == 1)
        {
            // The tip costs 1, so a zero balance is the short case here. Example: with 3 notes, a
            // purchase leaves 2 and opens the tip screen.
            if (moneyI == 0)
            {
                statusO = status;
                status = -4;
            }
            else if (moneyI >= 1)
            {
                moneyI--;
                status = 11;
            }
        }
        else if (status == 2)
        {
            // Skip costs 2, so a balance of 1 also opens the no-notes screen.
            if (moneyI < 2)
            {
                statusO = status;
                status = -4;
            }
            else if (moneyI >= 2)
            {
                // Example: with 5 notes, a skip leaves 3 and a new question is drawn; the skipped
                // question scores nothing and costs no life.
                moneyI = moneyI - 2;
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
                // Lives have no upper limit. With 3 lives and 2 notes, two clicks give 5 lives and
                // 0 notes, and a third click opens the out-of-notes screen.
                vida++;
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
                // Each purchase adds 10 seconds to the running clock, which also raises the
                // possible score. Example: at 23 seconds one purchase makes 33, so an immediate
                // correct answer scores 3 points instead of 2.
                tempo = tempo + 10;
            }
        }
    }
    /// <summary>
    /// Judges the typed answer once the completion test in OnGUI fires. It freezes time first, so
    /// the countdown stays still while the result screen is up, then compares both strings in upper
    /// case, sets status to the result screen and clears the attempt.
    /// </summary>
    void CheckQuestion()
    {
        Time.timeScale = 0;
        checavel = Questao[level].ToUpper();

        // Uppercasing both sides lets a fixed-letter key stand in for a letter of the answer.
        // Example: for "ARACI", keys 0 to 4 show A, R, A, C, I, but the fixed c key at index 5
        // also works, because "ARAcI" becomes "ARACI" and matches.
        ii = ii.ToUpper();

        if (ii == checavel)
        {
            // Points are the seconds left, integer-divided by 10: 47 seconds give 4 points, and 9
            // seconds or fewer give none.
            pontos = pontos + (tempo / 10);
            status = -1;
            // The lifetime correct count is written right away, so it is kept even if the run is
            // later abandoned.
            correto++;
            PlayerPrefs.SetInt("correctA", correto);

            SomA();

        }
        else if (ii != checavel)
        {
            // A wrong answer costs a life and is recorded under "wrongA". The game-over test
            // checks for exactly 0, and lives fall only here, one at a time.
            vida--;
            errado++;
            status = -2;
            PlayerPrefs.SetInt("wrongA", errado);

            // At 0 lives the run ends through GameOver, which saves the score and loads the
            // game-over scene.
            if (vida == 0)
            {
                GameOver();
            }
        }

        // Clearing cont and ii stops the completion test in OnGUI from calling this method again
        // on the next GUI event. It also gives a clean start when the same question is tried again
        // after a wrong answer.
        cont = 0;
        ii = string.Empty;

    }

    /// <summary>
    /// Ends the run: saves pontos under "pontosA", also writes it to "recordeA" when it beats the
    /// record loaded in Start, and loads the "GameOverA" scene. Reached from CheckQuestion at 0
    /// lives and from Update when tempo hits 0.
    /// </summary>
    void GameOver()
    {
        // The comparison is strictly greater, so a tie writes nothing. Example: with a record of
        // 12, a score of 12 leaves "recordeA" at 12, and a score of 13 replaces it.
        if (pontos > recorde)
        {
            PlayerPrefs.SetInt("recordeA", pontos);
        }
        PlayerPrefs.SetInt("pontosA", pontos);
        Application.LoadLevel("GameOverA");
    }

    /// <summary>
    /// Prepares a new question and restarts play: it resets the tap count and screen state, sets
    /// Time.timeScale back to 1 and clears pause. It is called from Start, from Continue after a
    /// correct answer and from a successful skip.
    /// </summary>
    void nextQuestion()
    {
        cont = 0;
        status = 0;
        Time.timeScale = 1;
        pause = false;
        a1 = false;
        a2 = false;
        a3 = false;
        a4 = false;

        // The int overload of Random.Range excludes its maximum, so with n names the index runs
        // from 0 to n - 2 and the final entry of Questao is never drawn. A question can come up
        // again, since earlier draws are not recorded.
        level = Random.Range(0, Questao.Length - 1);

        conteudo = "1";

        correta = Random.Range(1, 5);

        // DicaArray must be set before the hint text below, which reads its length and its first
        // and last characters.
        DicaArray = Questao[level].ToCharArray();

        // Example: for "Jaci" the hint gives a length of 4, first character J and last character
        // i. Spaces count toward the length, so "Monte Iiapaba" is reported as 13.
        if (idioma != 1)
        {
            quest = Questao1[level];
            dicaTexto = "A alternatica correta tem " + DicaArray.Length + " letras." + "\n" +
                        "Começando por: " + DicaArray[0] + "\n" +
                        "e terminando com: " + DicaArray[DicaArray.Length - 1] + ".";
        }
        else
        {
            quest = Questao2[level];
            dicaTexto = "The correct alternative has " + DicaArray.Length + " letters. \n" +
                        " Starting with: " + DicaArray[0] + "\n" +
                        " ending with: " + DicaArray[DicaArray.Length - 1] + ".";
        }

        // Each question allows 50 seconds. An answer scores 5 points while tempo is between 50 and
        // 59, and 0 once it drops below 10.
        tempo = 50;
    }

    /// <summary>
    /// Freezing Time.timeScale stops the countdown, and the flag makes OnGUI draw the pause menu in
    /// place of the letter grid.
    /// </summary>
    void OnPause()
    {
        Time.timeScale = 0;
        pause = true;
    }
    /// <summary>
    /// Restores normal time and hides the pause menu. It also serves as the exit from the
    /// wrong-answer screen.
    /// </summary>
    void OnResume()
    {
        Time.timeScale = 1;
        pause = false;
    }

    /// <summary>
    /// Called once a second by the InvokeRepeating set up in Start. It does not fire while
    /// Time.timeScale is 0, so the pause, shop and result screens keep the clock still.
    /// </summary>
    void TimeQuestion()
    {
        tempo--;
    }

    void SomM()
    {
        if (musica == 0)
        {
            Instantiate(somM);
        }       
    }
    /// <summary>
    /// Plays the correct-answer sound by instantiating the somA1 prefab, only when som is 0;
    /// CheckQuestion calls it on a correct answer.
    /// </summary>
    void SomA()
    {
        if (som == 0)
        {
            Instantiate(somA1);
        } 
    }
    void SomE()
    {
        if (som == 0)
        {
            Instantiate(somE1);
        }   
    }

    /// <summary>
    /// Runs once per frame even while Time.timeScale is 0. It ends the run on timeout and toggles
    /// the pause on Escape.
    /// </summary>
    void Update()
    {
        // The test is for exactly 0. TimeQuestion lowers tempo one step at a time and purchases
        // only raise it, so 0 is reached on the way down.
        if (tempo == 0)
        {
            GameOver();
        }

        // Escape toggles pause in every status but the result screens, whose time stays frozen
        // until Continue. The pause menu itself is only drawn while status is 0.
        if (Input.GetKeyUp(KeyCode.Escape) && status != -1 && status != -2)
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
