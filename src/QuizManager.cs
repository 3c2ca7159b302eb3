using UnityEngine;

/// <summary>
/// status selects what OnGUI draws: 0 is the running question, or the pause menu while pause is
/// true; -1 and -2 are the correct and wrong result screens; 1, 2, 3 and 4 are the offers for a
/// tip, a skip, a life and ten seconds; 11 shows a bought tip; -4 means not enough notes; -3 is an
/// error screen that leads to the Selecao scene.
/// </summary>
public class QuizManager : MonoBehaviour
{
	//variáveis
	int mode, idioma, level, dica,vida, tempo, correta, alternativa, som, musica, moneyI, statusO, status, pontos, recorde, correto, errado, tentativas, conteudoI, i;

	//sons do jogo
	public GameObject somA1, somE1, somM;

	//variáveis de texto
	public string quest, q1, q2, q3, q4, correct, conteudo, dicaTexto, correcao;

	//imagens de apoio
	public Texture2D clock, heart, money, quad, pontosBt, pauseBt, wrong, prancheta, bt;

	//fontes
	public Font fonte, fonte1;

	//variável de pause
	bool pause, a1, a2, a3, a4;

	//vetores
	char[] DicaArray;

	//String com a Seleção
	//0-74 -> Questões de Tupi
	//75-109 -> Questões de Guarani

	string[] Questao = new string[]{
	"Tupã",//0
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

	//Guarani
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
	/// Portuguese descriptions, read with the same index as Questao when idioma is not 1; Questao2
	/// holds the English ones, read when idioma is 1. nextQuestion looks up all three arrays with
	/// one level value, so an entry added, removed or moved in one array must be matched at the
	/// same position in the other two, or names and descriptions pair up wrongly.
	/// </summary>
	string[] Questao1 = new string[]{
	"deus supremo do panteão Tupi Guarani. Ente Supremo, cuja voz se fazia ouvir nas tempestades.",//0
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
	//Fim das Seleções Tupi Guarani


	string[] Questao2 = new string[]{
	"Supreme god of the Tupi Guarani pantheon. Supreme Being, whose voice was heard in the storms.",//0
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
	//end of Tupi Guarani selections

	// Use this for initialization
	void Start ()
	{
		//Carrega Idioma
		if (PlayerPrefs.HasKey ("idioma")) {idioma = PlayerPrefs.GetInt ("idioma");}

		//carregando i
		i = 0;

		//gerando a primeira template de questão
		nextQuestion();

		//configurando o timer
		InvokeRepeating("TimeQuestion",1.0f,1.0f);

		//valores iniciais
		vida = 3; pontos = 0; pause = false; status = 0; a1 = false; a2 = false; a3 = false; a4 = false;
		// These keys are read after nextQuestion has already built the first round; a key that was
		// never saved leaves its field at the default 0, which for money means starting with no
		// notes apart from the first-start bonus below.
		if (PlayerPrefs.HasKey ("money")) {moneyI = PlayerPrefs.GetInt ("money");}
		if (PlayerPrefs.HasKey ("level")) {level = PlayerPrefs.GetInt ("level");}
		if (PlayerPrefs.HasKey ("recorde")) {recorde = PlayerPrefs.GetInt ("recorde");}
		if (PlayerPrefs.HasKey ("musica")) {musica = PlayerPrefs.GetInt ("musica");}
		if (PlayerPrefs.HasKey ("tentativas")) {tentativas = PlayerPrefs.GetInt("tentativas");}
		// errado and correto start from the stored totals, so CheckQuestion keeps adding to
		// lifetime counts rather than counting from zero each run.
		if (PlayerPrefs.HasKey ("wrong")) {errado = PlayerPrefs.GetInt ("wrong");}
		if (PlayerPrefs.HasKey ("correct")) {correto = PlayerPrefs.GetInt ("correct");}
		// Every scene start counts as one attempt and is saved at once, so the count grows even if
		// the run is left through a Menu button.
		tentativas++;PlayerPrefs.SetInt ("tentativas", tentativas);
		// Only the very first start gets the bonus: with no saved key tentativas goes from 0 to 1
		// and ten notes are added and saved; later starts reach 2, 3 and so on and skip it.
		if (tentativas == 1) {moneyI += 10; PlayerPrefs.SetInt ("money", moneyI);}

		//sons ativo?
		if (PlayerPrefs.HasKey ("som")) {som = PlayerPrefs.GetInt ("som");}

		//carregar música
		if (PlayerPrefs.HasKey ("musica")) {musica = PlayerPrefs.GetInt ("musica");}
	}

	//construção das telas
	void OnGUI ()
	{ 
		// OnGUI runs once per GUI event, possibly several times a frame; the colours are set
		// before anything is drawn so every label and button below gets black text on a white
		// tint.
		GUI.backgroundColor = Color.white;
		GUI.contentColor = Color.black;

		//flutuação dos botões de resistência
		GUIStyle stylo = new GUIStyle ("Label");
		// Font sizes follow screen height so text keeps its proportion: on a 1080-pixel-high
		// screen height/20 gives 54 and height/21 gives 51, by integer division.
		stylo.fontSize = Screen.height / 20;
		stylo.alignment = TextAnchor.MiddleCenter;
		stylo.font = fonte;

		//fonte do texto grande
		GUIStyle style = new GUIStyle ("Label");
		// Anchored at the top, so a long prompt or result text starts at the top edge of its tall
		// rectangle instead of being centred in it.
		style.fontSize = Screen.height/21; 
		style.alignment = TextAnchor.UpperCenter;
		style.font = fonte;

		//fonte dos números que ficam no lado
		GUIStyle estilo = new GUIStyle ("Label");
		// Used for the numbers in the bottom bar; it keeps the default alignment, so each number
		// starts at the x of its rectangle, and at 1080 pixels height/25 is 43.
		estilo.fontSize = Screen.height / 25;
		estilo.font = fonte;

		//flutuação dos botões de resposta
		GUIStyle stylob = new GUIStyle ("Label");
		stylob.fontSize = Screen.height / 20;
		stylob.alignment = TextAnchor.MiddleCenter;
		stylob.font = fonte;

		//fonte do texto das dicas
		GUIStyle styleb = new GUIStyle ("Label");
		// Only the invisible buttons over the number squares use this style, and their labels are
		// spaces, so its font settings never show.
		styleb.fontSize = Screen.height / 20;
		styleb.alignment = TextAnchor.MiddleCenter;
		styleb.font = fonte;

		//imagem de fundo
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), prancheta);

		// Both the question view and the pause menu live under status 0, told apart only by pause,
		// so any screen that sets status back to 0 reopens whichever of the two pause points to.
		if (status == 0) {

			if (pause == false) {

				//fundo dos botões de resposta
				GUI.DrawTexture (new Rect (Screen.width / 3f, Screen.height / 2f, Screen.width / 2, Screen.height / 11), bt);
				// The three answer rows sit at height/2, height/1.66667 and height/1.42518; on a
				// 1000-pixel-high screen that is y 500, 600 and about 702, each height/11 or about
				// 91 pixels tall, so the rows don't overlap.
				GUI.DrawTexture (new Rect (Screen.width / 3f, Screen.height / 1.66667f, Screen.width / 2, Screen.height / 11), bt);
				GUI.DrawTexture (new Rect (Screen.width / 3f, Screen.height / 1.42518f, Screen.width / 2, Screen.height / 11), bt);

				//fundo dos botões dos números
				GUI.DrawTexture (new Rect (Screen.width / 6f, Screen.height / 2f, Screen.width / 7, Screen.height / 11), quad);
				// The squares at x = width/6 carry no text; the wrong mark for a slot is drawn
				// over the same rectangle further down.
				GUI.DrawTexture (new Rect (Screen.width / 6f, Screen.height / 1.66667f, Screen.width / 7, Screen.height / 11), quad);
				GUI.DrawTexture (new Rect (Screen.width / 6f, Screen.height / 1.42518f, Screen.width / 7, Screen.height / 11), quad);

				//imagens de apoio
				GUI.DrawTexture (new Rect ((Screen.width / 1.4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), clock);
				// Bottom bar icons share y = height/1.1111, about 90% down (900 on a 1000-pixel
				// screen), and the points, lives and time numbers are drawn beside them.
				GUI.DrawTexture (new Rect ((Screen.width / 2.2f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), heart);
				GUI.DrawTexture (new Rect ((Screen.width / 4.8f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), pontosBt);
				// The pause icon shares its rectangle with the invisible pause button below, which
				// is what makes the icon clickable.
				GUI.DrawTexture (new Rect ((Screen.width / 14f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), pauseBt);

				//Texto principal
				GUI.Label (new Rect (Screen.width / 15f, Screen.height / 10f, Screen.width / 1.111111f, Screen.height / 3), "" + quest, style);

				//números
				GUI.Label (new Rect (Screen.width / 3f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + pontos, estilo);
				GUI.Label (new Rect (Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + vida, estilo);
				// tempo is the countdown that TimeQuestion lowers by one per scaled second.
				GUI.Label (new Rect (Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + tempo, estilo);

				//colocando as alternativas erradas
				if (a1 == true) {GUI.DrawTexture (new Rect (Screen.width / 6f, Screen.height / 2f, Screen.width / 7, Screen.height / 11), wrong);}
				// a1 to a3 are set by CheckQuestion for each slot answered wrong and cleared by
				// nextQuestion, so marks build up while the same question stays on screen.
				if (a2 == true) {GUI.DrawTexture (new Rect (Screen.width / 6f, Screen.height / 1.66667f, Screen.width / 7, Screen.height / 11), wrong);}
				if (a3 == true) {GUI.DrawTexture (new Rect (Screen.width / 6f, Screen.height / 1.42518f, Screen.width / 7, Screen.height / 11), wrong);}

				//Controles
				if (GUI.Button (new Rect ((Screen.width / 14f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), "             ", stylo)) {
					// The button text is only spaces, so nothing covers the icon; OnPause sets
					// timeScale to 0, which also halts the countdown.
					OnPause();
				}

				// Each answer button stores its slot number in alternativa before CheckQuestion
				// compares it with correta, which nextQuestion set to 1, 2 or 3.
				if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 2f, Screen.width / 3, Screen.height / 11), "" + q1, stylob)) {
					//CheckQuestion
					alternativa = 1;
					CheckQuestion();
				}
				if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 1.6667f, Screen.width / 3, Screen.height / 11), "" + q2, stylob)) {
					//CheckQuestion
					alternativa = 2;
					CheckQuestion();
				}

				if (GUI.Button (new Rect (Screen.width / 3f, Screen.height / 1.42518f, Screen.width / 3, Screen.height / 11), "" + q3, stylob)) {
					//CheckQuestion
					alternativa = 3;
					CheckQuestion();
				}


				//Controles invisíveis
				//escolha com o quadrado
				if (GUI.Button (new Rect (0, Screen.height / 2f, Screen.width / 3, Screen.height / 11), "                                         ", styleb)) {
					//CheckQuestion
					alternativa = 1;
					// These invisible buttons cover the left third of each row, number square
					// included, so tapping the square answers like tapping the text; the else-if
					// chain lets at most one of them fire per event.
					CheckQuestion();
				}
				else if (GUI.Button (new Rect (0, Screen.height / 1.6667f, Screen.width / 3, Screen.height / 11), "                                         ", styleb)) {
					//CheckQuestion
					alternativa = 2;
					CheckQuestion();
				}
				else if (GUI.Button (new Rect (0,Screen.height / 1.42518f, Screen.width / 3, Screen.height / 11), "                                         ", styleb)) {
					//CheckQuestion
					alternativa = 3;
					CheckQuestion();
				}

			} else if (pause == true) {



				//definição da fundo dos botões
				GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 5f), (Screen.width / 2), (Screen.height / 11)), bt);
				// Six stacked slots for the pause menu at height/5, /3.33, /2.5, /2, /1.66667 and
				// /1.42518; on a 1000-pixel screen that is y 200, about 300, 400, 500, 600 and
				// about 702.
				GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 3.33f), (Screen.width / 2), (Screen.height / 11)), bt);
				GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 2.5f), (Screen.width / 2), (Screen.height / 11)), bt);
				GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 2f), (Screen.width / 2), (Screen.height / 11)), bt);
				GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.66667f), (Screen.width / 2), (Screen.height / 11)), bt);
				// The last slot, shared with the third answer row's y, holds the Menu button,
				// which is drawn the same in both languages.
				GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.42518f), (Screen.width / 2), (Screen.height / 11)), bt);

				//imagens de apoio
				GUI.DrawTexture (new Rect ((Screen.width / 1.4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), clock);
				GUI.DrawTexture (new Rect ((Screen.width / 2.2f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), heart);
				GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), pontosBt);
				// In the pause menu the money icon takes the pause icon's place at the left, and
				// the points icon moves to width/4.
				GUI.DrawTexture (new Rect ((Screen.width / 17f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), money);

				//números de apoio
				GUI.Label (new Rect (Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + pontos, estilo);
				GUI.Label (new Rect (Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + vida, estilo);
				GUI.Label (new Rect (Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + tempo, estilo);

				//numero das notas
				GUI.Label (new Rect (Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + moneyI, estilo);

				//opções do menu de pausa
				if (idioma != 1) {
					// idioma 1 selects English; any other value, including the default 0 when
					// nothing was saved, shows Portuguese.
					GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Pausa", style);

					if (GUI.Button (new Rect (0, Screen.height / 5f, Screen.width, Screen.height / 11), "Continuar", stylo)) {
						// Restores timeScale 1 and clears pause, so the countdown runs again from
						// where it stopped.
						OnResume();
					}

					// The offer buttons only change status; pause stays true and timeScale stays
					// 0, so no time is lost while the player decides.
					if (GUI.Button (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 11), "Dica", stylo)) {
						status = 1;
					}

					else if (GUI.Button (new Rect (0, Screen.height / 2.5f, Screen.width, Screen.height / 11), "Pular questão", stylo)) {
						// Status 2 leads to the skip offer; a successful purchase there builds a
						// fresh round through nextQuestion.
						status = 2;
					}

					else if (GUI.Button (new Rect (0, Screen.height / 2f, Screen.width, Screen.height / 11), "Mais uma vida", stylo)) {
						// Status 3 leads to the extra-life offer.
						status = 3;
					}

					else if (GUI.Button (new Rect (0, Screen.height / 1.6666667f, Screen.width, Screen.height / 11), "Mais 10'", stylo)) {
						// Status 4 leads to the offer of ten more seconds on tempo.
						status = 4;
					}

				} else {
					// The English menu mirrors the Portuguese one button for button and sets the
					// same status values.
					GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Pause", style);

					if (GUI.Button (new Rect (0, Screen.height / 5f, Screen.width, Screen.height / 11), "Continue", stylo)) {
						OnResume();
					}

					if (GUI.Button (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 11), "Tip", stylo)) {
						status = 1;
					}

					else if (GUI.Button (new Rect (0, Screen.height / 2.5f, Screen.width, Screen.height / 11), "Skip question", stylo)) {
						status = 2;
					}

					else if (GUI.Button (new Rect (0, Screen.height / 2f, Screen.width, Screen.height / 11), "More one life", stylo)) {
						status = 3;
					}

					else if (GUI.Button (new Rect (0, Screen.height / 1.6666667f, Screen.width, Screen.height / 11), "More 10'", stylo)) {
						status = 4;
					}
				}
				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Menu", stylo)) {
					Application.LoadLevel ("Menu");
				}
			}
		}
		else if (status == -1) {

			//imagens de apoio
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.6667f), (Screen.width / 2), (Screen.height / 11)), bt);
			// -1 is the correct-answer screen; CheckQuestion set timeScale to 0 before switching
			// here, so the countdown stays frozen until Continue.
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.42518f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 1.4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), clock);
			GUI.DrawTexture (new Rect ((Screen.width / 2.2f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), heart);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), pontosBt);
			GUI.DrawTexture (new Rect ((Screen.width / 17f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), money);

			//informações principais
			GUI.Label (new Rect (Screen.width / 15f, Screen.height / 5f, Screen.width / 1.1111112f, Screen.height / 2), "" + correct, style);
			// pontos already includes this answer's score, tempo/10 by integer division: answering
			// with 47 seconds left adds 4, with 9 left adds 0.
			GUI.Label (new Rect (Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + pontos, estilo);
			GUI.Label (new Rect (Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + vida, estilo);
			GUI.Label (new Rect (Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + tempo, estilo);
			GUI.Label (new Rect (Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + moneyI, estilo);

			if (idioma != 1) {
				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Correto", style);

				if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Continuar", stylo)) {
					// nextQuestion resets status to 0, clears pause and the wrong marks, restores
					// timeScale 1 and refills tempo to 50, so this one call moves straight into
					// the next round.
					nextQuestion();

				}

				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Menu", stylo)) {
					Application.LoadLevel ("Menu");
				}

			} 
			else {
				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Correct", style);

				if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Continue", stylo)) {
					nextQuestion();

				}

				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Menu", stylo)) {
					Application.LoadLevel ("Menu");
				}

			}
		} else if (status == -2) {

			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.6667f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.42518f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 1.4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), clock);
			GUI.DrawTexture (new Rect ((Screen.width / 2.2f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), heart);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), pontosBt);
			GUI.DrawTexture (new Rect ((Screen.width / 17f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), money);

			// The wrong screen shows correcao rather than correct, so the answer built by
			// nextQuestion stays hidden; Continue brings the same question back.
			GUI.Label (new Rect (Screen.width / 15f, Screen.height / 5f, Screen.width / 1.1111112f, Screen.height / 2), "" + correcao, style);
			GUI.Label (new Rect (Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + pontos, estilo);
			GUI.Label (new Rect (Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + vida, estilo);
			GUI.Label (new Rect (Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + tempo, estilo);
			GUI.Label (new Rect (Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + moneyI, estilo);

			if (idioma != 1) {

				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Incorreto", style);

				if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Continuar", stylo)) {
					// After a wrong answer, going back shows the same question with the chosen
					// slot marked wrong, and the countdown runs again.
					status = 0;
					OnResume ();

				}

				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Menu", stylo)) {
					Application.LoadLevel ("Menu");
				}

			} else {
				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Incorrect", style);

				if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Continue", stylo)) {
					status = 0;
					OnResume ();

				}

				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Menu", stylo)) {
					Application.LoadLevel ("Menu");
				}
			}
		} else if (status == 1) {

			// Status 1 is the tip offer reached from the pause menu; pause is still true and
			// timeScale still 0 while it shows.
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.6667f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.42518f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 1.4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), clock);
			GUI.DrawTexture (new Rect ((Screen.width / 2.2f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), heart);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), pontosBt);
			GUI.DrawTexture (new Rect ((Screen.width / 17f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), money);

			GUI.Label (new Rect (Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + pontos, estilo);
			GUI.Label (new Rect (Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + vida, estilo);
			GUI.Label (new Rect (Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + tempo, estilo);
			GUI.Label (new Rect (Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + moneyI, estilo);

			if (idioma != 1) {
				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Compra", style);
				// The \n breaks in the offer texts split the message over several centred lines of
				// stylo.
				GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Gostaria de \n ver uma dica por \n 1 nota?", stylo);

				if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Comprar dica?", stylo)) {
					// Compra reads status to know which item is bought; for status 1 it charges 1
					// note and opens status 11, or shows -4 when the balance is 0.
					Compra();
				}

				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", stylo)) {
					// pause is still true here, so status 0 reopens the pause menu rather than the
					// question.
					status = 0;
				}

			} else {
				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Buy", style);
				GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Buy a tip for 1 note?", stylo);

				if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Buy a Tip?", stylo)) {
					Compra();
				}

				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", stylo)) {
					status = 0;
				}
			}
		} else if (status == 11) {

			// Only one button slot is drawn because Back is the only action on the tip screen.
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.42518f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 1.4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), clock);
			GUI.DrawTexture (new Rect ((Screen.width / 2.2f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), heart);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), pontosBt);
			GUI.DrawTexture (new Rect ((Screen.width / 17f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), money);

			if (idioma != 1) {
				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Dica", style);
				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", stylo)) {
					status = 0;
				}
			} else {
				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Tips", style);
				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", stylo)) {
					status = 0;
				}
			}

			// dicaTexto was built by nextQuestion: the character count, first and last character
			// of the answer, or the answer number itself in number mode.
			GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 2), "" + dicaTexto, stylo);
			GUI.Label (new Rect (Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + pontos, estilo);
			GUI.Label (new Rect (Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + vida, estilo);
			GUI.Label (new Rect (Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + tempo, estilo);
			GUI.Label (new Rect (Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + moneyI, estilo);

		} else if (status == 2) {

			// Status 2 is the skip offer, the only item priced at 2 notes.
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.6667f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.42518f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 1.4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), clock);
			GUI.DrawTexture (new Rect ((Screen.width / 2.2f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), heart);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), pontosBt);
			GUI.DrawTexture (new Rect ((Screen.width / 17f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), money);

			GUI.Label (new Rect (Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + pontos, estilo);
			GUI.Label (new Rect (Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + vida, estilo);
			GUI.Label (new Rect (Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + tempo, estilo);
			GUI.Label (new Rect (Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + moneyI, estilo);

			if (idioma != 1) {

				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Pular", style);
				// The price quoted here, 2 notes, is the one Compra checks for status 2.
				GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "Gostaria de \n pular esta questão por \n 2 notas?", stylo);

				if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Pular questão?", stylo)) {
					// On success Compra takes 2 notes and calls nextQuestion, which clears pause
					// and restores time, so the player goes straight to a new round.
					Compra();
				}

				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", stylo)) {
					status = 0;
				}
			} else {
				
				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Buy", style);
				GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 4), "Buy this for 2 notes?", stylo);

				if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Buy?", stylo)) {
					Compra();
				}

				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", stylo)) {
					status = 0;
				}
			}
		} else if (status == 3) {

			// Status 3 is the extra-life offer; after a purchase Compra leaves status at 3, so
			// this screen stays up and each press buys one more life while notes last.
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.6667f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.42518f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 1.4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), clock);
			GUI.DrawTexture (new Rect ((Screen.width / 2.2f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), heart);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), pontosBt);
			GUI.DrawTexture (new Rect ((Screen.width / 17f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), money);

			GUI.Label (new Rect (Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + pontos, estilo);
			GUI.Label (new Rect (Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + vida, estilo);
			GUI.Label (new Rect (Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + tempo, estilo);
			GUI.Label (new Rect (Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + moneyI, estilo);

			if (idioma != 1) {

				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Compra", style);
				GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 4), "Gostaria de \n obter mais mais \n uma vida por \n 1 nota?", stylo);

				if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Comprar?", stylo)) {
					Compra();
				}

				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", stylo)) {
					status = 0;
				}

			} else {

				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Buy", style);
				GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 4), "Buy this for 1 note?", stylo);

				if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Buy?", stylo)) {
					Compra();
				}

				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", stylo)) {
					status = 0;
				}
			}
		} else if (status == 4) {

			// Status 4 offers ten seconds; as with the life offer, a successful purchase keeps
			// this screen and each press adds 10 to tempo.
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.6667f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.42518f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 1.4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), clock);
			GUI.DrawTexture (new Rect ((Screen.width / 2.2f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), heart);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), pontosBt);
			GUI.DrawTexture (new Rect ((Screen.width / 17f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), money);

			GUI.Label (new Rect (Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + pontos, estilo);
			GUI.Label (new Rect (Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + vida, estilo);
			GUI.Label (new Rect (Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + tempo, estilo);
			GUI.Label (new Rect (Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + moneyI, estilo);

			if (idioma != 1) {

				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Compra", style);
				GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 4), "Gostaria de \n obter mais mais \n dez segundos por \n 1 nota?", stylo);

				if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Comprar?", stylo)) {
					Compra();
				}

				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", stylo)) {
					status = 0;
				}

			} else {

				GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "Buy", style);
				GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 4), "Buy this for 1 note?", stylo);

				if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Buy?", stylo)) {
					Compra();
				}

				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", stylo)) {
					status = 0;
				}
			}
		} else if (status == -4) {

			// -4 appears when Compra finds too few notes; Back sets status 0, and with pause still
			// true that is the pause menu.
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.6667f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.42518f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 1.4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), clock);
			GUI.DrawTexture (new Rect ((Screen.width / 2.2f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), heart);
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), pontosBt);
			GUI.DrawTexture (new Rect ((Screen.width / 17f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), money);

			// The title is only "!" in both languages; just the message below is translated.
			GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11), "!", style);
			if (idioma != 1) {
				GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "As notas acabaram!", stylo);
			} else {
				GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 5), "The notes are over!", stylo);
			}
			GUI.Label (new Rect (Screen.width / 2.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + pontos, estilo);
			GUI.Label (new Rect (Screen.width / 1.7f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + vida, estilo);
			GUI.Label (new Rect (Screen.width / 1.1555f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + tempo, estilo);
			// moneyI shows the balance that was too low, since Compra leaves it untouched when it
			// refuses a purchase.
			GUI.Label (new Rect (Screen.width / 6f, Screen.height / 1.1111f, Screen.width, Screen.height / 11), "" + moneyI, estilo);

			if (GUI.Button (new Rect (0, Screen.height / 1.66667f, Screen.width, Screen.height / 11), "Menu", stylo)) {
				Application.LoadLevel ("Menu");
			}

			if (idioma != 1) {
				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Voltar", stylo)) {
					status = 0;
				}


			} else {
				if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11), "Back", stylo)) {
					status = 0;
				}
			}

		} else if (status == -3) {

			// The -3 screen has only Portuguese text, and its single button leaves for the Selecao
			// scene instead of returning to the question.
			GUI.DrawTexture (new Rect ((Screen.width / 4f), (Screen.height / 1.42518f), (Screen.width / 2), (Screen.height / 11)), bt);
			GUI.DrawTexture (new Rect ((Screen.width / 17f), (Screen.height / 1.1111f), (Screen.width / 10f), (Screen.height / 17)), money);

			GUI.Label (new Rect (0, Screen.height / 10f, Screen.width, Screen.height / 11),"Erro!",style);
			GUI.Label (new Rect (0, Screen.height / 3.33f, Screen.width, Screen.height / 5),"Escolha pelo menos uma opção!",stylo);

			if (GUI.Button (new Rect (0, Screen.height / 1.42518f, Screen.width, Screen.height / 11),"Voltar",stylo)) {
				Application.LoadLevel ("Selecao");
			}
		}
	}

	//MONEY

	void Money(){

	}

	/// <summary>
	/// Sells the item matching the current offer status: tip, life and ten seconds cost 1 note,
	/// skip costs 2. With a balance of 1, for example, a skip goes to -4 while a tip leaves 0 notes
	/// and opens status 11.
	/// </summary>
	void Compra ()
	{
		if (status == 1) {
			// Only a balance below the item's price leads to the out-of-notes screen. statusO
			// keeps the item that was being bought.
			if (moneyI == 0) {
				statusO = status;
				status = -4;
			} else if (moneyI >= 1) {
				// The tip text already exists in dicaTexto from nextQuestion; paying only opens
				// the screen that shows it.
				moneyI -= 1; 	
				status = 11;
			}
		} else if (status == 2) {
			// Skip refuses anything below 2, so a balance of 1 that would buy a tip or a life is
			// not enough here.
			if (moneyI < 2) {
				statusO = status;
				status = -4;
			} else if (moneyI >= 2) {
				// The 2 notes are taken before nextQuestion runs, and nextQuestion does not touch
				// moneyI.
				moneyI -= 2;
				nextQuestion ();
			}
		} else if (status == 3) {
			if (moneyI == 0) {
				statusO = status;
				status = -4;
			} else if (moneyI >= 1) {
				moneyI -= 1;
				// Each purchase adds one life and leaves status at 3, so lives can be bought
				// repeatedly.
				vida += 1;
			}
		} else if (status == 4) {
			if (moneyI == 0) {
				statusO = status;
				status = -4;
			} else if (moneyI >= 1) {
				moneyI -= 1;
				// Adds to the current value, so 23 seconds become 33; Update only ends the game
				// when tempo reaches exactly 0.
				tempo += 10;
			}
		}
	}

	//VERIFICA SE A QUESTÃO ESTÁ CERTA ----------X
	void CheckQuestion(){

		//pausa
		Time.timeScale = 0;

		//ver se é igual a questão escolhida
		if (alternativa == correta) {

			//pontuação do acerto
			pontos += tempo/10;

			//mudando o status de resposta
			status = -1;

			//salvando número de acertos
			correto ++; PlayerPrefs.SetInt ("correct", correto);

			//som acerto
			SomA ();

		//se a resposta for errada
		} else if (alternativa != correta) {

			//tirando uma vida
			vida -= 1;
			// errado is the lifetime wrong count loaded in Start, and it is saved just after the
			// status change.
			errado ++;

			//mudando o status para fail
			status = -2;
			PlayerPrefs.SetInt ("wrong", errado);

			//quais foram as respostas erradas
			if (alternativa == 1) {a1 = true;} else if (alternativa == 2) {a2 = true;} else if (alternativa == 3) {a3 = true;}
			// GameOver is called on the answer that takes the last life; with 3 starting lives
			// that is the third wrong answer unless lives were bought.
			if (vida == 0) {GameOver ();}

			//som erro
			SomE ();
		}
	}

	//GAME OVER ----------X
	void GameOver(){

		// recorde was loaded in Start, so only a score above the stored best replaces it; a tie
		// keeps the old value.
		if (pontos > recorde) {PlayerPrefs.SetInt ("recorde", pontos);}
		// The last score is saved every time, record or not, under its own key.
		PlayerPrefs.SetInt ("pontos", pontos); 
		Application.LoadLevel ("GameOver");
	}

	//FUNÇÃO CARREGA PRÓXIMA QUESTÃO ----------X
	void nextQuestion(){
		

		
		// Random.Range with ints excludes the upper bound, so this gives 1 or 2.
		conteudoI = Random.Range(1, 3);



		//3 possibilidades de resposta: 1 certa e 2 errada
		correta = Random.Range (1, 4);
		// correta is 1, 2 or 3 for the same reason, since the bound 4 is excluded; it is the slot
		// that will hold the right answer.
		if (idioma != 1) {
			if (correta == 1) {dicaTexto = "A primeira opção é correta";} else if (correta == 2) {dicaTexto = "A segunda opção é correta";} else if (correta == 3) {dicaTexto = "A terceira opção é correta";}
		} else {
			if (correta == 1) {dicaTexto = "First";} else if (correta == 2) {dicaTexto = "Second";} else if (correta == 3) {dicaTexto = "Third";}
		}



		//reset os status
		status = 0; Time.timeScale = 1; pause = false; a1 = false; a2 = false; a3 = false; a4 = false;



		//define a questão por level aleatorio
		level = Random.Range(1, Questao.Length - 2);

		//criando um vetor a partir de "Questao [nivel]"
		DicaArray = Questao [level].ToCharArray ();

		//criando uma dica a partir das palavras do vetor (DicaArray)
		if (idioma != 1) {
			// Counts every character, spaces and hyphens included: "Tupã" gives 4, from T to ã,
			// and "Ao Ao" gives 5. level never reaches the empty last entry of Questao, so index 0
			// and Length - 1 always exist.
			dicaTexto = "A alternatica correta tem " + DicaArray.Length + " letras.\nComeçando por: " + DicaArray [0] + "\ne terminando com: " + DicaArray[DicaArray.Length - 1]+".";
		} else {
			// The English tip uses the same count and characters; only the wording differs.
			dicaTexto = "The correct alternative has "+ DicaArray.Length +" letters. \n Starting with: " + DicaArray[0] + "\n ending with: " + DicaArray[DicaArray.Length - 1] +".";
		}

		//condições adicionais dependendo da seleção
		if (idioma != 1) {
			// level runs from 1 to Questao.Length - 3 because Random.Range excludes its upper
			// bound, so Questao1 and Questao2 need an entry at each of those indices.
			correct = "" + Questao [level] + " se refere a: " + Questao1 [level];
			// quest is the prompt drawn at the top of the question view; correct is the text of
			// the correct-answer screen.
			quest = "O que se refere a: " + Questao1 [level];
		} else {
			correct = "" + Questao [level] + " is related to: " + Questao2 [level];
			quest = "What is related to: " + Questao2 [level];
		}

		//definindo quais serão as alternativas
		if (correta == 1) {
			// With level between 1 and Length - 3, level - 1 and level + 1 stay inside the array
			// and never land on the empty last entry. Example: level 5 with correta 1 gives q1
			// RUDÁ, q2 POLO, q3 CARAMURU.
			q1 = Questao [level].ToUpper (); q2 = Questao [level + 1].ToUpper (); q3 = Questao [level - 1].ToUpper ();
		}

		else if (correta == 2) {
			// The two wrong options are the entries just before and after the answer in Questao;
			// correta only changes which slots they occupy.
			q2 = Questao [level].ToUpper (); q1 = Questao [level + 1].ToUpper (); q3 = Questao [level - 1].ToUpper ();
		}

		else if (correta == 3) {
			q3 = Questao [level].ToUpper (); q1 = Questao [level + 1].ToUpper (); q2 = Questao [level - 1].ToUpper ();
		}

		// When Selecao.a2 is true, the name round built above is replaced by a number round:
		// level, dicaTexto, quest, correct and q1 to q3 are all overwritten.
		if (Selecao.a2 == true) {
			
			// The number is 0..99. The two wrong options are the other numbers of a run of three
			// from inicio that holds level at a random place, so they can reach 101. For example,
			// level 42 in the run from 41 with correta 3 gives q1 = 41, q2 = 43, q3 = 42.
			level = Random.Range (0, 100);
			// Subtracting 0, 1 or 2 puts level first, second or third in its run of three; Max
			// stops the run from starting below 0, so level 0 always gives the run 0, 1, 2.
			int inicio = System.Math.Max (0, level - Random.Range (0, 3));

			// In this mode the tip text is the answer itself, and it is reused in the
			// correct-answer text below.
			dicaTexto = level.ToString ();

			if (idioma != 1) {
				correct = "Este é o sinal para: " + dicaTexto;
				quest = "Selecione o número para este sinal:";
			} else {
				correct = "This is the signal for: " + dicaTexto;
				quest = "Select the number for this sign:";
			}

			if (correta == 1) {
				// The modulo walks the run onward from level's place: level 10 with inicio 8 is at
				// offset 2, so i = 8 + 0 = 8 and v = 8 + 1 = 9, giving options 8, 9 and 10.
				i = inicio + (level - inicio + 1) % 3;
				int v = inicio + (level - inicio + 2) % 3;

				q1 = level.ToString ();
				q2 = i.ToString ();
				q3 = v.ToString ();

			}

			else if (correta == 2) {
				i = inicio + (level - inicio + 1) % 3;
				int v = inicio + (level - inicio + 2) % 3;

				q2 = level.ToString ();
				q1 = i.ToString ();
				q3 = v.ToString ();
			}

			else if (correta == 3) {
				i = inicio + (level - inicio + 1) % 3;
				int v = inicio + (level - inicio + 2) % 3;

				q3 = level.ToString ();
				// In this case the two wrong numbers are placed in the other order, v first and i
				// second, unlike the first two cases.
				q1 = v.ToString ();
				q2 = i.ToString ();
			}
		}


		//desenho de valores iniciais
		tempo = 50;
	}

	//FUNÇÕES DE PAUSA E RETORNO ----------X
	void OnPause(){Time.timeScale = 0; pause = true;}
	/// <summary>
	/// Used by the pause menu and the wrong-answer screen; setting timeScale back to 1 lets the
	/// repeating TimeQuestion call fire again.
	/// </summary>
	void OnResume(){Time.timeScale = 1; pause = false;}
	/// <summary>
	/// Start schedules this once a second through InvokeRepeating; it runs on scaled time, so it
	/// stops while timeScale is 0, and Update ends the game when tempo reaches 0.
	/// </summary>
	void TimeQuestion(){tempo--;}


	//FUNÇÃO DOS SONS ----------X
	void SomM(){if (musica == 0){GameObject.Instantiate (somM);}}
	/// <summary>
	/// Sound plays only when som is 0, which is also its value when no setting was saved; each call
	/// creates a new instance of the sound prefab.
	/// </summary>
	void SomA(){if (som == 0){GameObject.Instantiate (somA1);}}
	/// <summary>
	/// Same rule as SomA, using the wrong-answer prefab; CheckQuestion calls both only after it has
	/// changed status.
	/// </summary>
	void SomE(){if (som == 0){GameObject.Instantiate (somE1);}}


	//FUNÇÃO DETECÇÃO ANDROID DA TECLA ---------X
	void Update(){

		//GAME OVER QUANDO TIMER == 0
		if (tempo == 0)
		{
			// Checked every frame; tempo only ever drops by 1 at a time, so it passes through 0
			// exactly instead of skipping over it.
			GameOver ();
		}

		//DETECÇÃO ANDROID DE BT
		if (Input.GetKeyUp (KeyCode.Escape) && status != -1 && status != -2)
		{
			// Escape toggles pause in any status but the result screens, whose time stays frozen
			// until Continue. The pause overlay only draws while status is 0.
			if (pause == true) {
				// On an offer screen, where pause is still true, Escape resumes time while that
				// screen stays up, so the countdown runs during the offer.
				OnResume ();
			} else if (pause == false) {
				OnPause ();
			}
		}
	}
}
