/*
 * Runs one timed round of a word-translation game and the score screen around it. It seeds the
 * word bag, then downloads or restores ten word lists. During play it counts down the round clock
 * and draws the score, timer, hint, pause, quit and report buttons. When the clock runs out or the
 * player quits, it adds the score to a saved energy total and records high scores. Scripts
 * coordinate through public static flags (fNuevaPartida, fNuevaPalabra, fPalabraNueva, fLango,
 * fResetLango, fRestart), which Update polls and clears each frame, often after counting a fixed
 * number of frames. Objects are shown and hidden by moving them far off screen, not by disabling
 * them.
 */
using UnityEngine;
using System.Collections;
using SimpleJSON;

[System.Serializable]
public partial class score : MonoBehaviour {

/// <summary>
/// Running score for the current round. It is static so any script can add to it. At the end of a
/// round it is added to energia and compared with the stored high score. Pressing the hint button
/// requires it to be above 4, and resuming from pause deducts 50 from it.
/// </summary>
static public int puntaje;
	/// <summary>
	/// Base address for word reports. It ends in a query separator, so OnGUI appends the key=value
	/// pairs directly without adding its own "?".
	/// </summary>
	public  string addReportUrl="http://obmerel.example/lango/postError.php?";
	/// <summary>
	/// Request started by the report form's Send button. Update polls its isDone only while
	/// fHayDescarga is true, so it is never read before a report has been sent.
	/// </summary>
	public WWW rw_post;
/// <summary>
/// Seconds left in the round, starting at 10. Update subtracts Time.deltaTime while timerOn is set.
/// Because deltaTime is zero while Time.timeScale is 0, the countdown freezes during pause without
/// any extra check.
/// </summary>
static public	float timer=10;
	/// <summary>
	/// Gate for the countdown. It is cleared the moment the timer reaches zero, so the end-of-round
	/// block in Update runs exactly once per round.
	/// </summary>
	static public bool timerOn;
	
	////lango
	static public int cincoRecord;
	/// <summary>
	/// Perfect-play counters. Restart resets them to 0, and flawlessLangoScore goes back to its
	/// base value.
	/// </summary>
	static public int flawlessWords;
	static public int flawlessScore;
	/// <summary>
	/// Base bonus for completing the five-step streak in Lango. It doubles on each completion: 500
	/// becomes 1000 the first time, then 2000. Restart and ResetLango put it back to 500.
	/// </summary>
	static public int flawlessLangoScore=500;
	static public int flawlessLangos;
	static public bool fA;
	/// <summary>
	/// True while the pause menu is open. The hint button refuses to work while it is set.
	/// </summary>
	static public bool gamePaused;
	
	/// <summary>
	/// Read by the reveal loop in Update. It skips only the first covered tile, because the loop
	/// clears it at the end of its first pass.
	/// </summary>
	static public bool yaVolteada;
	
	static public int bonusRecord;			
	/// <summary>
	/// Frame countdown for the speed check. While fTimerDedos is true, Update subtracts one per
	/// frame and fires the puff effect only when the value equals exactly zero, so the count has to
	/// be positive when counting starts.
	/// </summary>
	static public int timerDedos;
	static public bool fTimerDedos;
	
	/// <summary>
	/// Request flags that are handled and cleared at the next Update. fLango advances the streak
	/// one step through Lango, and fResetLango drops it back to step one through ResetLango.
	/// </summary>
	static public bool fLango;
	static public  bool fResetLango;
	/// <summary>
	/// The five lango booleans act as a one-hot state for the streak bar. Exactly one is meant to
	/// be true at a time, and lango1 is the starting state.
	/// </summary>
	static public  bool lango1=true;
	/// <summary>
	/// Bar images for streak steps one to five. Lango and ResetLango put them on the barDedos
	/// sprite so the bar matches the current step.
	/// </summary>
	public Sprite spriteBar1;
	public Sprite spriteBar2;
	public Sprite spriteBar3;
	public Sprite spriteBar4;
	public Sprite spriteBar5;
	static public bool lango2;
	static public bool lango3;
	static public bool lango4;
	static public bool lango5;
	/// <summary>
	/// True while a round is on screen. OnGUI draws the score HUD only when it is set, and Update
	/// uses it to decide whether the word to translate is visible.
	/// </summary>
	static public bool guiOpenScore;
	/// <summary>
	/// Vertical pixel offset added to the hint and pause buttons. A value of 2000 pushes them below
	/// any normal screen, 0 shows them, and 1000 hides them while the report form is open.
	/// </summary>
	static public int botonOffset=2000;
	
	/// <summary>
	/// Skin and icon textures for the HUD. OnGUI assigns the skin every call and draws the two
	/// textures next to the score and the timer.
	/// </summary>
	public GUISkin theSkin;
	public Texture2D guiTextureT;
	public Texture2D guiTextureS;
	//display variables
	public string wordToEdit=string.Empty;
	
	public float gSX=-27;//posicion x del score
	public float gSY=15;//posicion y del score
	public float gTX=127;
	public float gTY=15;
	public float gPX=17;
	public float gPY=67;
	///button manipulation
	public GUIStyle style;
	public GUIStyle style2;
	public GUIStyle style3;
	public GUIStyle pauseStyle;
	public GUIStyle pistaStyle;
	public GUIStyle menuStyle;
	public GUIStyle labelStyle;
	public GUIStyle inputStyle;
	public GUIStyle botonStyle;
	/// <summary>
	/// Icons swapped onto pauseStyle. The play icon is shown while paused, and the pause icon while
	/// running.
	/// </summary>
	public Texture2D texturePlay;
	public Texture2D texturePause;
	/// <summary>
	/// Set when a word report has been sent. It tells Update to poll rw_post until the request
	/// finishes.
	/// </summary>
	public bool fHayDescarga;
		/// <summary>
		/// Same hiding trick as botonOffset, for the quit and Report Word buttons. It is 0 only
		/// while paused, so those two buttons appear only in the pause menu.
		/// </summary>
		public int menuOffset=2000;
		/// <summary>
		/// Set when a report is sent. The next resume then skips the 50-point pause penalty once
		/// and clears the flag.
		/// </summary>
		public  bool fWordReported;
		/// <summary>
		/// While true, OnGUI draws the report box, text field, Send and Back buttons on top of the
		/// pause menu.
		/// </summary>
		public bool showReportForm;
	static public int cntDW;
	static public int cntNW;
	static public int palabrasTotales;
	
	
	
	/// <summary>
	/// The current word pair. palabraTemp1 is shown to the player and sent as the reported word.
	/// palabraTemp2 is the expected translation, whose length limits the hint button.
	/// </summary>
	static public string palabraTemp1;
	static public string palabraTemp2;
	/// <summary>
	/// Position reached in palabraTemp2. The hint button works only while this is below the last
	/// index, and borrarLetras resets it to 0.
	/// </summary>
	static public	int iLetra;
	
	
	static public int index;
	/// <summary>
	/// Position in bolsaGeneral of the entry in play. Restart keeps that entry and moves it to slot
	/// 0.
	/// </summary>
	static public int indexTempBolsa;
	static public int cntTurnos;
	
	public string word1;  
	public string word2;
	/// <summary>
	/// Lower bound for the random starting word that Restart picks.
	/// </summary>
	public int min;
	public int max;
	
	
	static public string ultimaPalabraTemp1;
	static public string ultimaPalabraTemp2;
	
	
	/// <summary>
	/// fPalabraNueva marks a word that has to be revealed before the clock restarts. fRestart asks
	/// Update to call Restart once.
	/// </summary>
	static public bool fPalabraNueva;
	static public bool fRestart;
 /// <summary>
 /// Two-letter codes chosen by getIdiomaTemp for the known and practised language. Joined together
 /// they form the high-score key written at the end of a round.
 /// </summary>
 public	string idio1;
public	string idio2;
	/// <summary>
	/// Letter prefabs, one pair per glyph: the plain object and its tapada variant. They are
	/// serialized fields, so they are filled from the editor.
	/// </summary>
	public GameObject letraToSpawnA;
	public GameObject letraToSpawnAtapada;
	public GameObject letraToSpawnB;
	public GameObject letraToSpawnBtapada;
	public GameObject letraToSpawnC;
	public GameObject letraToSpawnCtapada;
	public GameObject letraToSpawnD;
	public GameObject letraToSpawnDtapada;
	public GameObject letraToSpawnE;
	public GameObject letraToSpawnEtapada;
	public GameObject letraToSpawnF;
	public GameObject letraToSpawnFtapada;
	public GameObject letraToSpawnG;
	public GameObject letraToSpawnGtapada;
	public GameObject letraToSpawnH;
	public GameObject letraToSpawnHtapada;
	public GameObject letraToSpawnI;
	public GameObject letraToSpawnItapada;
	public GameObject letraToSpawnJ;
	public GameObject letraToSpawnJtapada;
	public GameObject letraToSpawnK;
	public GameObject letraToSpawnKtapada;
	public GameObject letraToSpawnL;
	public GameObject letraToSpawnLtapada;
	public GameObject letraToSpawnM;
	public GameObject letraToSpawnMtapada;
	public GameObject letraToSpawnN;
	public GameObject letraToSpawnNtapada;
	public GameObject letraToSpawnN2;
	public GameObject letraToSpawnN2tapada;
	public GameObject letraToSpawnO;
	public GameObject letraToSpawnOtapada;
	public GameObject letraToSpawnP;
	public GameObject letraToSpawnPtapada;
	public GameObject letraToSpawnQ;
	public GameObject letraToSpawnQtapada;
	public GameObject letraToSpawnR;
	public GameObject letraToSpawnRtapada;
	public GameObject letraToSpawnS;
	public GameObject letraToSpawnStapada;
	public GameObject letraToSpawnT;
	public GameObject letraToSpawnTtapada;
	public GameObject letraToSpawnU;
	public GameObject letraToSpawnUtapada;
	public GameObject letraToSpawnV;
	public GameObject letraToSpawnVtapada;
	public GameObject letraToSpawnW;
	public GameObject letraToSpawnWtapada;
	public GameObject letraToSpawnX;
	public GameObject letraToSpawnXtapada;
	public GameObject letraToSpawnY;
	public GameObject letraToSpawnYtapada;
	public GameObject letraToSpawnZ;
	public GameObject letraToSpawnZtapada;
	
	public GameObject letraToSpawnEspacio;
	public GameObject letraToSpawnEspaciotapada;
	public GameObject letraToSpawnAt;
	public GameObject letraToSpawnAttapada;
	public GameObject letraToSpawnEt;
	public GameObject letraToSpawnEttapada;
	public GameObject letraToSpawnIt;
	public GameObject letraToSpawnIttapada;
	public GameObject letraToSpawnOt;
	public GameObject letraToSpawnOttapada;
	public GameObject letraToSpawnUt;
	public GameObject letraToSpawnUttapada;
	public GameObject letraToSpawnBeta;
	public GameObject letraToSpawnBetatapada;
	
	public GameObject letraToSpawnAti;
	public GameObject letraToSpawnAtitapada;
	public GameObject letraToSpawnAtecho;
	public GameObject letraToSpawnAtechotapada;
	public GameObject letraToSpawnAene;
	public GameObject letraToSpawnAenetapada;
	public GameObject letraToSpawnApuntos;
	public GameObject letraToSpawnApuntostapada;
	public GameObject letraToSpawnAbola;
	public GameObject letraToSpawnAbolatapada;
	public GameObject letraToSpawnAE;
	public GameObject letraToSpawnAEtapada;
	public GameObject letraToSpawnCpata;
	public GameObject letraToSpawnCpatatapada;
	public GameObject letraToSpawnEti;
	public GameObject letraToSpawnEtitapada;
	public GameObject letraToSpawnEtecho;
	public GameObject letraToSpawnEtechotapada;
	public GameObject letraToSpawnIti;
	public GameObject letraToSpawnItitapada;
	public GameObject letraToSpawnItecho;
	public GameObject letraToSpawnItechotapada;
	public GameObject letraToSpawnOti;
	public GameObject letraToSpawnOtitapada;
	public GameObject letraToSpawnOtecho;
	public GameObject letraToSpawnOtechotapada;
	public GameObject letraToSpawnOpuntos;
	public GameObject letraToSpawnOpuntostapada;
	public GameObject letraToSpawnOralla;
	public GameObject letraToSpawnOrallatapada;
	public GameObject letraToSpawnTeta;
	public GameObject letraToSpawnTetatapada;
	public GameObject letraToSpawnUti;
	public GameObject letraToSpawnUtitapada;
	public GameObject letraToSpawnUtecho;
	public GameObject letraToSpawnUtechotapada;
	public GameObject letraToSpawnUpuntos;
	public GameObject letraToSpawnUpuntostapada;
	public GameObject letraToSpawnRaya;
	public GameObject letraToSpawnRayatapada;
	public GameObject letraToSpawnUtechorevez;
	public GameObject letraToSpawnUtechoreveztapada;
	public GameObject letraToSpawnStecho;
	public GameObject letraToSpawnStechotapada;
	public GameObject letraToSpawnJtecho;
	public GameObject letraToSpawnJtechotapada;
	public GameObject letraToSpawnHtecho;
	public GameObject letraToSpawnHtechotapada;
	public GameObject letraToSpawnGtecho;
	public GameObject letraToSpawnGtechotapada;
	public GameObject letraToSpawnCtecho;
	public GameObject letraToSpawnCtechotapada;
	public GameObject letraToSpawnComilla;
	public GameObject letraToSpawnComillatapada;
	public GameObject letraToSpawnAraya;
	public GameObject letraToSpawnArayatapada;
	public GameObject letraToSpawnEraya;
	public GameObject letraToSpawnErayatapada;
	public GameObject letraToSpawnIraya;
	public GameObject letraToSpawnIrayatapada;
	public GameObject letraToSpawnUraya;
	public GameObject letraToSpawnUrayatapada;
	
	
	
	/// <summary>
	/// Spawned letter objects for the current word. borrarLetras destroys every object in it and
	/// truncates it.
	/// </summary>
	public UnityScript.Lang.Array wordArray=new UnityScript.Lang.Array();
	public UnityScript.Lang.Array casillas=new UnityScript.Lang.Array();
	static public AudioClip vozTemp;
	
	static public string url1;
	static public WWW wwwTemp1;
	
	static public string url2;
	static public WWW wwwTemp2;
	
	/// <summary>
	/// Round-flow flags polled by Update. fNuevaPartida waits 70 frames and then picks the language
	/// pair. fNuevaPalabra waits until fNuevaPartida is clear, then 100 more frames, and then
	/// starts the next word.
	/// </summary>
	static public bool fNuevaPalabra;
	static public bool fNuevaPartida;
	
	
	/// <summary>
	/// Frame counter for the delayed reveal of a new word. It is reset when the reveal runs or when
	/// the player quits during it.
	/// </summary>
	static public int cntPn;
	
	
	static public bool fHayError;
	
	
	/// <summary>
	/// Word lists, one per language, filled by cargarListasPalabras from the server, the cached
	/// copy, or the built-in array. The built-in arrays are parallel: the same position holds the
	/// same word in each language.
	/// </summary>
	static public UnityScript.Lang.Array palabrasEspanol=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array palabrasEnglish=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array palabrasItaliano=new UnityScript.Lang.Array();	
	static public UnityScript.Lang.Array palabrasFrances=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array palabrasAleman=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array palabrasNoruego=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array palabrasJapones=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array palabrasHolandes=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array palabrasPortugues=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array palabrasEsperanto=new UnityScript.Lang.Array();
	
	
	/// <summary>
	/// Nonzero until all word lists are loaded. cargarListasPalabras sets it to 0 as its last step.
	/// </summary>
	static public int offSetStart=1000;
	
	
	
	/// <summary>
	/// Becomes true only after all ten lists have been filled. Anything that reads the lists before
	/// then sees them empty.
	/// </summary>
	static public bool listasPalabrasCargadas;
	
	
	/// <summary>
	/// Frame counters for the two delayed steps in Update. cnt counts toward 100 for a new word,
	/// and cnt2 counts toward 70 for a new game. The quit button resets both.
	/// </summary>
	public  int cnt;
	public  int cnt2;
	
	/// <summary>
	/// When false, ending a round plays the bonus and arrow animations backwards and resets the
	/// fondo1 tint.
	/// </summary>
	static public bool esBolsaGeneral=true;
	/// <summary>
	/// Covered and uncovered letter objects of the current word. The reveal in Update plays
	/// animations on the covered ones, and borrarLetras destroys both lists.
	/// </summary>
	static public UnityScript.Lang.Array wordArrayTapadas= new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array wordArrayDestapadas= new UnityScript.Lang.Array();
	
	/// <summary>
	/// Entries of type LetraBolsa, each with a word index, a counter and a nueva flag. Start seeds
	/// three of them, and Restart trims the bag back to three.
	/// </summary>
	static public UnityScript.Lang.Array bolsaGeneral=new UnityScript.Lang.Array();
	
	/// <summary>
	/// Restart empties this list.
	/// </summary>
	static public UnityScript.Lang.Array bolsaDominadas=new UnityScript.Lang.Array();
	
	static public UnityScript.Lang.Array vocesEnglish=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array vocesEspanol=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array vocesItaliano=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array vocesAleman=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array vocesJapones=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array vocesFrances=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array vocesHolandes=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array vocesEsperanto=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array vocesPortugues=new UnityScript.Lang.Array();
	static public UnityScript.Lang.Array vocesNoruego=new UnityScript.Lang.Array();
	static public bool vozEnCargada;
	static public bool vozEsCargada;
	
	static public bool fPlayVoice=true;
	
	/// <summary>
	/// Language-pair key, the known code followed by the practised one. It defaults to "esen" until
	/// getIdiomaTemp runs. It is used as the high-score key suffix and as the idioma value in
	/// reports.
	/// </summary>
	static public string idiomaTemp="esen";
	static public bool nativoEspanol;
	static public bool nativoEnglish;
	static public bool nativoAleman;
	static public bool nativoPortugues;
	static public bool nativoHolandes;
	static public bool nativoNoruego;
	static public bool nativoJapones;
	static public bool nativoItaliano;
	static public bool nativoFrances;
	/// <summary>
	/// Best score read from PlayerPrefs at the end of a round. It is raised to puntaje when the
	/// round beats it.
	/// </summary>
	static public int highScoreTemp;
	/// <summary>
	/// Score total kept across games under the "energia" preference. Every finished or quit round
	/// adds puntaje to it and saves it at once.
	/// </summary>
	static public int energia;
	/// <summary>
	/// Latches the low-time warning so it starts only once. The check in Update fires again only
	/// after this is cleared, which happens on resuming with under 5.5 seconds left.
	/// </summary>
	static public bool playPocoTiempo;
	/// <summary>
	/// Loads the saved energy, seeds the word bag with three random entries, and starts the
	/// word-list download, which keeps running over many frames.
	/// </summary>
	public virtual void  Start (){
	// Prints the persistent data folder to the log, which is where PlayerPrefs-related files can
	// be found on some platforms.
	Debug.Log(Application.persistentDataPath);
		// GetInt returns 0 for a missing key, so a first launch starts with zero energy.
		energia=PlayerPrefs.GetInt("energia");
		
		
	// Each pass draws from its own range of 100 word indices. The integer Random.Range excludes
	// its upper bound, so the three entries fall in 1–99, 101–199 and 201–299.
	int desde=1;
	int hasta=100;

		// Each seed entry starts with a zero counter and is marked nueva. Restart later fills the
		// bag with the same shape.
		for (int i=0; i<3;i++){
			LetraBolsa letraNueva=new LetraBolsa();
			letraNueva.index=Random.Range(desde,hasta);
			letraNueva.cnt=0;
			letraNueva.nueva=true;
			bolsaGeneral.push(letraNueva);
			
			desde+=100;
			hasta+=100;
			
		}
		
		// Started as a coroutine because every list waits on a web request. Start returns before
		// any list is filled.
		StartCoroutine(cargarListasPalabras());
		
		
		
	}
	/// <summary>
	/// Runs the per-frame state machine. It handles timer expiry, the low-time warning, restart,
	/// delayed new-game and new-word steps, the speed countdown, the delayed reveal, streak
	/// requests, the translate-word label and the report poll. Each flag is cleared as it is
	/// handled, so every request runs once.
	/// </summary>
	public virtual void  Update (){
	if (timerOn==true){
		// Decreases by real frame time scaled by Time.timeScale. At 60 frames per second, 10
		// seconds lasts about 600 frames.
		timer-= Time.deltaTime;
		// Round over. Clamping to 0 keeps the HUD from showing a negative time, and clearing
		// timerOn stops this block from running again.
		if (timer <= 0) {
			timerOn=false;
			timer = 0;
			
			// Stops the speed countdown and returns the streak to step one without a bonus, so
			// nothing carries over into the end screen.
			timerDedos=0;
			fTimerDedos=false;
			lango1=true;
				lango2=false;
				lango3=false;
				lango4=false;
				lango5=false;
			// Removes every letter object of the unfinished word before the final message is
			// shown.
			borrarLetras();
			// Pausing rather than stopping the background track lets resume continue from the same
			// point. The low-time warning is stopped outright.
			GameObject.Find("soundFondo2").audio.Pause();
			GameObject.Find("soundPocoTiempo").audio.Stop();
			
			
			// Swaps the backdrops by position: fondo2 moves into view and fondo1 moves to x = 100,
			// off the camera.
			GameObject.Find("fondo2").transform.position=new Vector2(0,2);
			var posFondo1=GameObject.Find("fondo1").transform.position;
			posFondo1.x=100;
			GameObject.Find("fondo1").transform.position=posFondo1;
			
			// Clears the particles of every score and effect emitter so no leftover particles
			// float over the end screen.
			GameObject.Find("1t").transform.particleSystem.Clear();
			GameObject.Find("1").transform.particleSystem.Clear();
			GameObject.Find("50").transform.particleSystem.Clear();
			GameObject.Find("5").transform.particleSystem.Clear();
			GameObject.Find("5t").transform.particleSystem.Clear();
			GameObject.Find("10").transform.particleSystem.Clear();
			GameObject.Find("100").transform.particleSystem.Clear();
			GameObject.Find("puffDedos").transform.particleSystem.Clear();
			
				// Plays the bonus and arrow animations backwards. Setting speed to -1 and time to
				// the clip length starts the clip at its last frame and runs it back to the first.
				// This undoes the animation that introduced them.
				if(!esBolsaGeneral){
				GameObject.Find("bonus").animation["newWord"].speed = -1.0f;
				GameObject.Find("bonus").animation["newWord"].time = GameObject.Find("bonus").animation["newWord"].length;
				GameObject.Find("bonus").animation.Play();
				GameObject.Find("flecha").animation["flecha"].speed = -1.0f;
				GameObject.Find("flecha").animation["flecha"].time = GameObject.Find("flecha").animation["flecha"].length;
				GameObject.Find("flecha").animation.Play();
				
				GameObject.Find("fondo1").GetComponent<SpriteRenderer>().color=new Color (1,1,1,1);
				
				
				}
			
			// Hides the HUD and moves the hint and pause buttons off screen, then raises the flag
			// that opens the final message.
			guiOpenScore=false;
				botonOffset=2000;
				mensajeFinal.guiOpenMensajeFinal=true;
				
				// Adds the round score to the lifetime energy and saves right away, so the total
				// survives even if the app closes on the end screen.
				energia+=puntaje;
				PlayerPrefs.SetInt("energia",energia);
				PlayerPrefs.Save();
				
				// GetInt returns 0 for a missing key, so the first round with a positive score
				// always sets a record. The read uses idiomaTemp and the write uses idio1+idio2;
				// these match once getIdiomaTemp has run, since it sets idiomaTemp to that same
				// concatenation.
				highScoreTemp = PlayerPrefs.GetInt("hs_"+idiomaTemp);
				
				// A strictly higher score is needed, so tying the record takes the else branch. A
				// new record also raises iconRanking.fPostScore.
				if(puntaje>highScoreTemp){
				highScoreTemp=puntaje;
				PlayerPrefs.SetInt("hs_"+idio1+idio2,highScoreTemp);
				PlayerPrefs.Save();
				iconRanking.fPostScore=true;
				// The end-screen tint shows the outcome: yellowish for a new record, pinkish
				// otherwise. Each outcome has its own sound.
				GameObject.Find("fondo2").GetComponent<SpriteRenderer>().color=new Color (1,1,0.5f,1);
				GameObject.Find("soundHs").audio.Play();
				}else{
				// Magenta-tinted backdrop and the ordinary end music mark a round that did not
				// beat the record.
				GameObject.Find("fondo2").GetComponent<SpriteRenderer>().color=new Color (1,0.6f,1,1);
				GameObject.Find("soundFondo3").audio.Play();
				}
				
		}
		
	}	
	
// Starts the warning once the clock drops below 5.5 seconds. The playPocoTiempo latch stops it
// from restarting every frame, and timerOn keeps it from firing on the end screen.
if (timer<5.5f
	 && playPocoTiempo==false
	 && timerOn==true){//si tiempo llegó a 5.5 y witch es falso
		// Stopping before playing restarts the clip from its beginning even if an earlier play was
		// still running.
		GameObject.Find("soundPocoTiempo").audio.Stop();
		GameObject.Find("soundPocoTiempo").audio.Play();
		playPocoTiempo=true;
		
		}	
		
		
	// Restart is called once and the flag cleared, so a request set from anywhere is handled at
	// the next frame.
	if (fRestart==true){
		Restart();
		fRestart=false;}

		
		
		/////nueva partida
	 if (fNuevaPartida==true){
			// Counts frames, not seconds. At 60 frames per second the 70-frame delay is a little
			// over a second, and it grows at lower frame rates. Frame counters keep counting even
			// when Time.timeScale is 0.
			cnt2+=1;
		if (cnt2==70){
		fNuevaPartida=false;
		// The language pair is chosen only after the delay. idiomaTemp keeps its previous value,
		// or the default, until then.
		getIdiomaTemp();
		cnt2=0;
		}
	}
	
		
	// A new word waits until any pending new-game delay has finished, so the language pair is
	// always fixed before nuevaPalabra runs.
	if (fNuevaPalabra==true
	 && fNuevaPartida==false
	 ){
		cnt+=1;
		// After 100 frames (about 1.7 s at 60 fps) the next word is started, the hint and pause
		// buttons are brought back with offset 0, and the glow effects are reset.
		if (cnt==100){
		// Runs nuevaPalabra as a coroutine, so the following lines execute in the same frame,
		// before it has finished.
		StartCoroutine(nuevaPalabra());
		botonOffset=0;
		 
		 // Stops the glow animations and parks the objects at x = 100, off the camera, so they do
		 // not freeze mid-flash over the next word.
		 GameObject.Find("brillo").animation.Stop();
		  GameObject.Find("brillo2").animation.Stop();
		  
		GameObject.Find("brillo").transform.position=new Vector2(100,0);//posicion inicial
		GameObject.Find("brillo2").transform.position=new Vector2(100,0);//posicion inicial
		
		// Stop followed by Play restarts the completion burst even if the previous one was still
		// emitting.
		GameObject.Find("palabraCompletaParticulas").transform.particleSystem.Stop();
		
		GameObject.Find("palabraCompletaParticulas").transform.particleSystem.Play();
		GameObject.Find("soundPuff").audio.Play();
		
		// Parks langoMass off screen, so it is not visible while the next word starts.
		GameObject.Find("langoMass").transform.position=new Vector2(100,0);//posicion inicial
		
		fNuevaPalabra=false;
		// When the new word is still due to be revealed, the clock is not started here. The
		// delayed reveal block starts it instead, so play time is not spent during the reveal
		// animation.
		if (fPalabraNueva==false){ //si palabra nueva esta y cargando no comienza el timer
		
		timerOn=true;//comienza timer
		fTimerDedos=true;
		}
		
			cnt= 0;
	
		}
	}
	
	
	// Counts down one per frame. Exactly reaching 0 plays the puff and logs a message about slow
	// fingers. A count that started at 0 or below never equals 0 and only keeps falling until the
	// flag is cleared.
	if(fTimerDedos==true){
	timerDedos-=1;
		if(timerDedos==0){
		fTimerDedos=false;//detenemos timer
		GameObject.Find("puffDedos").transform.particleSystem.Stop();
		GameObject.Find("puffDedos").transform.particleSystem.Play();
		print("falta velocidad en los dedos");}
	}
	
			
	// Delayed reveal of a new word. It counts 100 frames, then flips the covered tiles, plays the
	// "new" and arrow animations backwards, and starts the clock.
	if (fPalabraNueva==true){
		
		cntPn+=1;
		
		
			if(cntPn>=100){
		
			// Every covered tile plays its destapar clip backwards, from its last frame to its
			// first.
			for (int i=0; i<wordArrayTapadas.length;i++){
			if (yaVolteada==false){
			
			GameObject tapada=(GameObject)wordArrayTapadas[i];
			
			
			tapada.animation["destapar"].speed = -1.0f;
			tapada.animation["destapar"].time = tapada.animation["destapar"].length;
			tapada.animation.Play();
			}
			
		// This runs inside the loop, so yaVolteada can only skip tile 0. Every later tile is
		// animated even if the flag was true on entry.
		yaVolteada=false;
		}
		
		// The "new" banner and the arrow are rewound the same way as the tiles, so they leave the
		// screen as the clock starts.
		GameObject.Find("new").animation["newWord"].speed = -1.0f;
		GameObject.Find("new").animation["newWord"].time = GameObject.Find("new").animation["newWord"].length;
		
		GameObject.Find("new").animation.Play();
		
			
			
		GameObject.Find("flecha").animation["flecha"].speed = -1.0f;
		GameObject.Find("flecha").animation["flecha"].time = GameObject.Find("flecha").animation["flecha"].length;
		
		GameObject.Find("flecha").animation.Play();
			
			
			// Resets the counter and starts both the round clock and the speed countdown, then
			// clears the flag so the reveal cannot repeat.
			cntPn=0;
			timerOn=true;
			fTimerDedos=true;
			fPalabraNueva=false;
			}

	}
	
	// Clearing the flag before calling Lango means one request advances the streak exactly one
	// step.
	if (fLango==true){
			fLango=false;
			Lango();
						}
		
	// Streak resets can be requested from OnGUI. Both pause and resume set this flag, so pausing
	// always costs the current streak.
	if (fResetLango==true){
			fResetLango=false;
			ResetLango();
						}
		
	// The word to translate sits at x = 0 while a round is shown and at x = 100, off camera,
	// otherwise. Its text is refreshed from palabraTemp1 every frame.
	if (guiOpenScore==true){
	
			var posPalabraTraducir= GameObject.Find("palabraTraducir").transform.position;
			 posPalabraTraducir.x=0;
			GameObject.Find("palabraTraducir").transform.position=posPalabraTraducir;
			
			GameObject.Find("palabraTraducir").GetComponent<TextMesh>().text=""+palabraTemp1;
			
		}else{
		var posPalabraTraducir= GameObject.Find("palabraTraducir").transform.position;
		 posPalabraTraducir.x=100;
		GameObject.Find("palabraTraducir").transform.position=posPalabraTraducir;
		
		}
		
		
		
		// Polls the report request without blocking. When it completes, the flag is cleared so
		// rw_post is not touched again until the next report. Errors in the response are not
		// inspected here.
		if (fHayDescarga==true && rw_post.isDone)
			{
				fHayDescarga=false;
				print("palabra reportada");
			}
	
	}
		
	

	/// <summary>
	/// Immediate-mode GUI, called one or more times per frame. Sizes and positions are fractions of
	/// the screen, and the offsets decide which buttons are on screen.
	/// </summary>
	public virtual void  OnGUI (){
	//----------------------------------gametop
	
				GUI.skin =theSkin;
				
				
				// Font sizes follow screen height and are truncated to int. For example, at 1080
				// pixels high the score style becomes 0.17 × 1080 = 183.6, which gives 183.
				style.fontSize =(int)(0.17f*Screen.height);
							
				style2.fontSize =(int)(0.15f*Screen.height);
				style3.fontSize =(int)(0.15f*Screen.height);
				
				
				botonStyle.fontSize =(int)(0.06f*Screen.height);
				labelStyle.fontSize =(int)(0.07f*Screen.height);
				inputStyle.fontSize =(int)(0.08f*Screen.height);
				
				// Everything below is drawn only during a round, including the pause menu and the
				// report form.
				if(guiOpenScore){
				
				
				// Score icon and value at the top left. The value is turned into a string by
				// concatenating it onto an empty string.
				GUI.Label(new Rect(-0.01f*Screen.height,0.01f*Screen.height,0.1f*Screen.width,0.1f*Screen.width),guiTextureS);
				
				GUI.Label(new Rect(0.08f*Screen.width,(0*Screen.height),0.2f*Screen.width,0.2f*Screen.height),
				""+puntaje,style2);
				
				// Timer icon and value at the top right. The "0" format rounds to a whole number,
				// so 4.6 seconds shows as 5 and the display reads 0 only in the last half second.
				GUI.Label(new Rect((0.9f*Screen.width),0.02f*Screen.height,0.09f*Screen.width,0.09f*Screen.width),guiTextureT);
				GUI.Label(new Rect((0.7f*Screen.width),(0*Screen.height),0.2f*Screen.width,0.2f*Screen.height),
				""+timer.ToString("0"),style3);
				
				//buttons
					if (GUI.Button(new Rect((0.02f*Screen.width),(0.185f*Screen.height)+botonOffset,0.1f*Screen.width,0.1f*Screen.width),"",pistaStyle))
						if (puntaje>4 && iLetra<palabraTemp2.Length-1 && gamePaused==false) {
						// The hint costs nothing here, but it needs a score above 4 and at least
						// two letters left: for a four-letter answer iLetra must be 0, 1 or 2.
						// During a pending reveal, a press that meets those conditions does
						// nothing and plays no sound.
						if(fPalabraNueva==false){
						pista();
					
						}
						} else {
						// This else belongs to the inner condition, so the error sound plays only
						// when the button was pressed while the score, letter or pause test
						// failed.
						GameObject.Find("soundIncorrecta").audio.Play();
						
						}
				
					// Toggles pause. Time.timeScale works as the state: 0 means paused, so the
					// same button resumes or pauses depending on its current value.
					if(GUI.Button(new Rect((0.88f*Screen.width),(0.185f*Screen.height)+botonOffset,0.1f*Screen.width,0.1f*Screen.width),"",pauseStyle)){
						
						GameObject.Find("soundBoton").audio.Play();
						// Resume branch. It restores normal time and swaps back to the pause icon.
						if(Time.timeScale == 0){
						
						pauseStyle.normal.background=texturePause;
						
						Time.timeScale = 1;
						
						// Resuming costs 50 points, unless a report was sent during this pause. In
						// that case the flag is cleared, so only that one resume is free.
						if(fWordReported==false)
						puntaje-=50;
						else
						fWordReported=false;
							
							GameObject.Find("50").transform.particleSystem.Play();
							GameObject.Find("50").transform.particleSystem.Stop();
										
							
								GameObject.Find("soundBoton").audio.Play();
								GameObject.Find("soundFondo2").audio.Play();
									
									// Puts the streak bar back at y = -3.8, its place during play.
									// Pausing moved it to y = 1000.
									var posBarDedos= GameObject.Find("barDedos").transform.position;
									 posBarDedos.y=-3.8f;
									GameObject.Find("barDedos").transform.position=posBarDedos;
								
								
								// With less than 5.5 seconds left, clearing the latch lets Update
								// restart the low-time warning that pausing silenced.
								if(timer<5.5f)
								playPocoTiempo=false;
								
								
								// Closes the pause menu by pushing the quit and report buttons
								// back off screen.
								gamePaused=false;
								menuOffset=2000;
								}else{
								// Pause branch. It shows the play icon, silences both music
								// tracks, hides the streak bar and brings the pause menu on
								// screen.
								pauseStyle.normal.background=texturePlay;
								GameObject.Find("soundBoton").audio.Play();
								GameObject.Find("soundFondo2").audio.Pause();
								GameObject.Find("soundPocoTiempo").audio.Pause();
									var posBarDedos= GameObject.Find("barDedos").transform.position;
									 posBarDedos.y=1000;
									GameObject.Find("barDedos").transform.position=posBarDedos;
				
								
								gamePaused=true;
								menuOffset=0;
								
								// Setting timeScale to 0 freezes the countdown and any scaled
								// animation. Frame counters in Update keep counting because Update
								// still runs.
								Time.timeScale = 0;
								}
								
								// Set on both pause and resume, so the streak and speed countdown
								// reset at the next Update either way.
								fResetLango=true;
						}	
					// Quit-round button in the pause menu. It runs the same end-of-round sequence
					// as the timeout in Update, but first cleans up any pending new-word or
					// new-game step, so nothing restarts the round after the final message opens.
					if (GUI.Button(new Rect((0.28f*Screen.width),(0.755f*Screen.height)+menuOffset,0.2f*Screen.width,0.1f*Screen.width),"",menuStyle)){
					
							// Clear followed by Play gives an immediate burst as the round is
							// abandoned.
							GameObject.Find("palabraCompletaParticulas").transform.particleSystem.Clear();
							GameObject.Find("palabraCompletaParticulas").transform.particleSystem.Play();
						// Rewinds the bonus banner and arrow, as the timeout path does, when the
						// current word did not come from the general bag.
						if(!esBolsaGeneral){
						GameObject.Find("bonus").animation["newWord"].speed = -1.0f;
		GameObject.Find("bonus").animation["newWord"].time = GameObject.Find("bonus").animation["newWord"].length;
		
		GameObject.Find("bonus").animation.Play();
			GameObject.Find("flecha").animation["flecha"].speed = -1.0f;
		GameObject.Find("flecha").animation["flecha"].time = GameObject.Find("flecha").animation["flecha"].length;
		
		GameObject.Find("flecha").animation.Play();
		GameObject.Find("fondo1").GetComponent<SpriteRenderer>().color=new Color (1,1,1,1);
						
						}
						// When the player quits during a pending reveal, the banner is rewound and
						// the reveal and new-word steps are cancelled, so Update will not start
						// the clock afterwards.
						if (fPalabraNueva==true){
						GameObject.Find("new").animation["newWord"].speed = -1.0f;
		GameObject.Find("new").animation["newWord"].time = GameObject.Find("new").animation["newWord"].length;
		
		GameObject.Find("new").animation.Play();
		GameObject.Find("flecha").animation["flecha"].speed = -1.0f;
		GameObject.Find("flecha").animation["flecha"].time = GameObject.Find("flecha").animation["flecha"].length;
		
		GameObject.Find("flecha").animation.Play();
						GameObject.Find("fondo1").GetComponent<SpriteRenderer>().color=new Color (1,1,1,1);
						
						
						fPalabraNueva=false;
						
							
						fNuevaPalabra=false;
							
						cntPn=0;
						}
							
						// Restores normal time before tearing down. Setting playPocoTiempo keeps
						// the low-time warning from triggering during teardown.
						pauseStyle.normal.background=texturePause;
							
							 Time.timeScale = 1;
									
									GameObject.Find("soundBoton").audio.Play();
									
									playPocoTiempo=true;
									
									gamePaused=false;
									
									menuOffset=2000;
								
									// Stops the countdown directly instead of letting it reach
									// zero, so the timeout block in Update does not run a second
									// end sequence.
									timerOn=false;
									timer=0;
									timerDedos=0;
									fTimerDedos=false;
									
									
									// Keeps the streak bar off screen, since the round is over.
									var posBarDedos= GameObject.Find("barDedos").transform.position;
									 posBarDedos.y=1000;
									GameObject.Find("barDedos").transform.position=posBarDedos;
					
								
				
				
									// Returns the streak to step one without a bonus.
									lango1=true;
				lango2=false;
				lango3=false;
				lango4=false;
				lango5=false;
				
								// Cancels any queued new word or new game and zeroes their frame
								// counters, so a later request starts its delay from the
								// beginning.
								fNuevaPalabra=false;
								fNuevaPartida=false;
								cnt=0;
								cnt2=0;
								
								
								
								// Stops the glow animations and parks them off camera, as Update
								// does when a new word starts.
								GameObject.Find("brillo").animation.Stop();
		  GameObject.Find("brillo2").animation.Stop();
		  
		GameObject.Find("brillo").transform.position=new Vector2(100,0);//posicion inicial
		GameObject.Find("brillo2").transform.position=new Vector2(100,0);//posicion inicial
		
							// Same teardown as the timeout path: letters destroyed, music paused,
							// backdrops swapped and emitters cleared.
							borrarLetras();
			GameObject.Find("soundFondo2").audio.Pause();
			GameObject.Find("soundPocoTiempo").audio.Stop();
			
			
			GameObject.Find("fondo2").transform.position=new Vector2(0,2);
			var posFondo1=GameObject.Find("fondo1").transform.position;
			posFondo1.x=100;
			GameObject.Find("fondo1").transform.position=posFondo1;
			
			GameObject.Find("1t").transform.particleSystem.Clear();
			GameObject.Find("1").transform.particleSystem.Clear();
			GameObject.Find("50").transform.particleSystem.Clear();
			GameObject.Find("5").transform.particleSystem.Clear();
			GameObject.Find("5t").transform.particleSystem.Clear();
			GameObject.Find("10").transform.particleSystem.Clear();
			GameObject.Find("100").transform.particleSystem.Clear();
			GameObject.Find("puffDedos").transform.particleSystem.Clear();
				// Unlike the timeout path, this sets botonOffset to 0 rather than 2000, and the
				// HUD is hidden through guiOpenScore.
				guiOpenScore=false;
				botonOffset=0;
				mensajeFinal.guiOpenMensajeFinal=true;
				
				// The quit path saves the energy and the high score just as the timeout does, so
				// quitting still banks the points earned so far.
				energia+=puntaje;
				PlayerPrefs.SetInt("energia",energia);
				PlayerPrefs.Save();
				
				
				// Same record check as the timeout path. A missing key reads as 0, and a tie does
				// not count as a record.
				highScoreTemp = PlayerPrefs.GetInt("hs_"+idiomaTemp);
				
				// A new record also raises the ranking post flag.
				if(puntaje>highScoreTemp){
				highScoreTemp=puntaje;
				PlayerPrefs.SetInt("hs_"+idio1+idio2,highScoreTemp);
				PlayerPrefs.Save();
				iconRanking.fPostScore=true;
				GameObject.Find("fondo2").GetComponent<SpriteRenderer>().color=new Color (1,1,0.6f,1);
				GameObject.Find("soundHs").audio.Play();
				
				}else{
				// The end-screen tint uses the same pink as the timeout path when no record was
				// set.
				GameObject.Find("soundFondo3").audio.Play();
				GameObject.Find("fondo2").GetComponent<SpriteRenderer>().color=new Color (1,0.6f,1,1);
				
				}
								
								
					}
					
				// Opens the report form. The "..." placeholder lets Send tell an untouched field
				// from a real suggestion. The menu and HUD buttons move to offset 1000 so they do
				// not sit under the form.
				if (GUI.Button(new Rect((0.52f*Screen.width),(0.755f*Screen.height)+menuOffset,0.2f*Screen.width,0.1f*Screen.width),"Report Word",botonStyle)){
					showReportForm=true;
					menuOffset=1000;
					botonOffset=1000;
					
					wordToEdit="...";
					GameObject.Find("soundBoton").audio.Play();
					
				}
				
				// The form is drawn over the lower part of the screen, inside the score branch, so
				// it disappears if the round ends.
				if(showReportForm){
									//boton report
				GUI.Box(new Rect(0,0.38f*Screen.height,Screen.width,0.7f*Screen.height),string.Empty);	
				
				
				// The prompt refers to the word shown in palabraTraducir, which is the value sent
				// as wordIn.
				GUI.Label(new Rect((0.2f*Screen.width),(0.38f*Screen.height),0.6f*Screen.width,0.12f*Screen.width),"what would be a more accurate translation for the above word?",labelStyle);
				// TextField returns the edited text each call, so it has to be assigned back. The
				// 15 limits input to 15 characters.
				wordToEdit=GUI.TextField(new Rect((0.25f*Screen.width),(0.6f*Screen.height),0.5f*Screen.width,0.1f*Screen.height),wordToEdit,15,inputStyle);
				// Send accepts only text that is not empty and not the placeholder. Otherwise it
				// plays the error sound and leaves the form open.
				if (GUI.Button(new Rect((0.52f*Screen.width),(0.755f*Screen.height),0.2f*Screen.width,0.07f*Screen.width),"Send",botonStyle)){
					if(wordToEdit!=string.Empty &&
						wordToEdit!="..."){
					var urlReporte=addReportUrl+"idioma="+idiomaTemp+"&wordIn="+WWW.EscapeURL(palabraTemp1)+"&wordOutOld="+WWW.EscapeURL(palabraTemp2)+"&wordOutNew="+WWW.EscapeURL(wordToEdit)+"&id="+PlayerPrefs.GetString("playerID");
					print(urlReporte);
					
					
					// Creating the WWW starts the request at once without a form body. Update then
					// watches it through fHayDescarga.
					rw_post=new WWW(urlReporte);
					fHayDescarga=true;	
					showReportForm=false;
					menuOffset=0;
					botonOffset=0;
					// Marks the report so the next resume skips the 50-point penalty. The menu
					// returns with offset 0 so the player can resume.
					fWordReported=true;
					GameObject.Find("soundCorrecta").audio.Play();
					}else
					GameObject.Find("soundIncorrecta").audio.Play();
					}			 
					
				// Back closes the form without sending and restores the menu and HUD buttons. The
				// label comes from inicio.botonBack.
				if (GUI.Button(new Rect((0.28f*Screen.width),(0.755f*Screen.height),0.2f*Screen.width,0.07f*Screen.width),inicio.botonBack,botonStyle)){					
					showReportForm=false;
					menuOffset=0;
					botonOffset=0;
					GameObject.Find("soundBoton").audio.Play();
					}	
					
					}
					

	
				}	//close of if guiopenscore true
	}
	
	/// <summary>
	/// Destroys every letter object of the current word and resets the word position. Objects must
	/// be destroyed before the lists are truncated, because the lists hold the only references used
	/// here. The length checks only skip empty lists; the loops would do nothing anyway.
	/// </summary>
	public virtual void borrarLetras(){
	//borrar elementos de array
		if (wordArray.length>0){
		for (int i=0; i<wordArray.length;i++){
		
			// Destroy is deferred to the end of the frame, so the objects may still be visible
			// during the rest of the current frame.
			Destroy((Object)wordArray[i]);
		
		}}
		
		if (wordArrayTapadas.length>0){
		for (int i=0; i<wordArrayTapadas.length;i++){
			Destroy((Object)wordArrayTapadas[i]);
		}}
		
		
		if (wordArrayDestapadas.length>0){
		for (int i=0; i<wordArrayDestapadas.length;i++){
		
			Destroy((Object)wordArrayDestapadas[i]);
		}}
		
		// Setting length to 0 empties each list in place. The static lists are shared with other
		// scripts, so they see the cleared state too.
		wordArray.length=0;
		wordArrayTapadas.length=0;
		wordArrayDestapadas.length=0;
		
		
		// The next word starts from its first letter, which the hint button's bound check relies
		// on.
		iLetra=0;
		}
	
	/// <summary>
	/// Starts a fresh word bag while keeping the entry currently in play. It resets that entry and
	/// the perfect-play counters, trims the bag to three entries, empties the mastered list, and
	/// fills the bag with three consecutive new words. The kept entry then goes into slot 0.
	/// </summary>
	public virtual void Restart(){
		// Read before the bag is trimmed, so the entry survives even if its index was beyond slot
		// 2.
		LetraBolsa letraActual=(LetraBolsa)bolsaGeneral[indexTempBolsa];
		letraActual.nueva=true;
		letraActual.cnt=0;
		
		// The kept entry will sit at slot 0, so the current position follows it there.
		indexTempBolsa=0;
		cincoRecord=0;
		flawlessWords=0;
		flawlessLangoScore=500;
		
		// Trimming to three leaves exactly the slots the loop below overwrites.
		bolsaGeneral.length=3;
		bolsaDominadas.length=0;
		
		// The integer Random.Range excludes its upper bound, so the start can be at most
		// palabrasTotales-3. With 700 words that start is 697, which gives indices 697, 698 and
		// 699, all valid. palabrasTotales must be set by the list loader before this runs.
		int primerIndice=Random.Range(min,palabrasTotales-2);
		for (int i=0; i<3;i++){
			LetraBolsa letraNueva=new LetraBolsa();
			letraNueva.index=primerIndice+i;
			letraNueva.cnt=0;
			letraNueva.nueva=true;
			bolsaGeneral[i]=letraNueva;
		}
		// Slot 0 is overwritten last, so only slots 1 and 2 keep new indices. The kept entry
		// brings its own word index.
		bolsaGeneral[0]=letraActual;
	}
	
	/// <summary>
	/// Advances the streak bar one step. Steps one to four only move the one-hot state and swap the
	/// bar sprite. Step five wraps to one and pays the bonus, so five calls in a row without a
	/// reset complete one streak.
	/// </summary>
	public virtual void Lango(){
		if (lango1==true){
			lango1=false;
			lango2=true;
			GameObject.Find("barDedos").GetComponent<SpriteRenderer>().sprite=spriteBar2;
		}else if (lango2==true){
			lango2=false;
			lango3=true;
			GameObject.Find("barDedos").GetComponent<SpriteRenderer>().sprite=spriteBar3;
		}else if (lango3==true){
			lango3=false;
			lango4=true;
			GameObject.Find("barDedos").GetComponent<SpriteRenderer>().sprite=spriteBar4;
		}else if (lango4==true){
			lango4=false;
			lango5=true;
			GameObject.Find("barDedos").GetComponent<SpriteRenderer>().sprite=spriteBar5;
		}else if (lango5==true){
			lango5=false;
			lango1=true;
			// Doubles before paying, so the first payout is 1000 and the next, without a reset, is
			// 2000.
			flawlessLangoScore*=2;
			puntaje+=flawlessLangoScore;
			GameObject.Find("flawlessLango").GetComponent<TextMesh>().text="+"+flawlessLangoScore.ToString();
			// One particle per 100 points: 1000 gives 10 particles and 2000 gives 20.
			GameObject.Find("100").transform.particleSystem.Emit(flawlessLangoScore/100);
			GameObject.Find("langoAnimado").animation.Play();
			GameObject.Find("camera").animation.Play();
			GameObject.Find("lensFlare").animation.Play("flare2");
			// Cuts the regular correct sound so the applause and the streak sound play without it.
			GameObject.Find("soundYes").audio.Stop();
			GameObject.Find("soundAplauso").audio.Play();
			GameObject.Find("soundLango").audio.Play();
			// The bar returns to its first image, matching lango1.
			GameObject.Find("barDedos").GetComponent<SpriteRenderer>().sprite=spriteBar1;
		}
	}
	
	/// <summary>
	/// Cancels the speed countdown and returns the streak and its bonus to their starting values.
	/// Unlike Lango's wrap, it pays nothing.
	/// </summary>
	public virtual void ResetLango(){
		fTimerDedos=false;
		timerDedos=0;
		lango1=true;
		flawlessLangoScore=500;
		lango2=false;
		lango3=false;
		lango4=false;
		lango5=false;
		// Sets the bar sprite directly, since the state may be reset from any step.
		GameObject.Find("barDedos").GetComponent<SpriteRenderer>().sprite=spriteBar1;
	}
	
	/// <summary>
	/// Chooses the known and practised language codes by testing idiomaTemp's source flags in a
	/// fixed order, taking the first one that is set. If none is set, the previous code is kept.
	/// For example, known Spanish and practised English give "es" and "en", which combine to
	/// "esen".
	/// </summary>
	public virtual void getIdiomaTemp(){
		if (idiomaEstudiar.conocidoEnglish) idio1="en";
		else if (idiomaEstudiar.conocidoEspanol) idio1="es";
		else if (idiomaEstudiar.conocidoItaliano) idio1="it";
		else if (idiomaEstudiar.conocidoJapones) idio1="ja";
		else if (idiomaEstudiar.conocidoFrances) idio1="fr";
		else if (idiomaEstudiar.conocidoNoruego) idio1="no";
		else if (idiomaEstudiar.conocidoAleman) idio1="al";
		else if (idiomaEstudiar.conocidoPortugues) idio1="po";
		else if (idiomaEstudiar.conocidoHolandes) idio1="ho";
		else if (idiomaEstudiar.conocidoEsperanto) idio1="ep";
		
		// Same order for the practised language. These codes (al, po, ho, ep) differ from the lang
		// values used in the list downloads (de, pt, nl, eo).
		if (idiomaEstudiar.practicarEnglish) idio2="en";
		else if (idiomaEstudiar.practicarEspanol) idio2="es";
		else if (idiomaEstudiar.practicarItaliano) idio2="it";
		else if (idiomaEstudiar.practicarJapones) idio2="ja";
		else if (idiomaEstudiar.practicarFrances) idio2="fr";
		else if (idiomaEstudiar.practicarNoruego) idio2="no";
		else if (idiomaEstudiar.practicarAleman) idio2="al";
		else if (idiomaEstudiar.practicarPortugues) idio2="po";
		else if (idiomaEstudiar.practicarHolandes) idio2="ho";
		else if (idiomaEstudiar.practicarEsperanto) idio2="ep";
		
		// The combined key is used for the high-score preference and the report's idioma field.
		idiomaTemp=idio1+idio2;
	}
	
	/// <summary>
	/// Copies node i of the parsed JSON into slot i of the list. Slots beyond nodos.Count keep
	/// whatever they held before, and an empty JSON array leaves the list unchanged.
	/// </summary>
	static void llenarLista(UnityScript.Lang.Array lista, JSONNode nodos){
		for (int i=0; i<nodos.Count;i++){
			lista[i]=nodos[i];
		}
	}
	
	/// <summary>
	/// Fills the ten word lists one after another. Each request waits for the previous one, so
	/// total load time is the sum of all ten. A successful response is parsed and cached in
	/// PlayerPrefs. On failure the cached copy is used, or the built-in array if there is no cache.
	/// After the last list it sets the total word count and hides the loading sign.
	/// </summary>
	public virtual IEnumerator cargarListasPalabras(){
		//ingles
		WWW wwwEn=new WWW("http://www.obmerel.example/lango/getList.php?lang=en");
		// Yielding the WWW pauses the coroutine until the request finishes or fails, without
		// blocking the game loop.
		yield return wwwEn;
		// A non-empty error string means the download failed, and the list is restored offline
		// instead.
		if (!string.IsNullOrEmpty(wwwEn.error)){
			// GetString returns an empty string for a missing key, so this tests whether a
			// previous successful download was cached.
			if (PlayerPrefs.GetString("listaEn")!=string.Empty){
				llenarLista(palabrasEnglish,JSON.Parse(PlayerPrefs.GetString("listaEn")));
				print("lista En version");
			}else{
				// Last resort with no server and no cache: the built-in array, in the same order
				// as the other languages' arrays.
				palabrasEnglish=(UnityScript.Lang.Array)(System.Array)new string[]{"a", "abdomen", "aberration", "able", "about", "above", "abroad", "abrupt", "absent", "abuse", "accent", "accept", "acceptance", "accident", "accompany", "accomplish", "accordion", "account", "acid", "across", "act", "action", "actor", "ad", "add", "address", "advertisement", "advice", "advise", "aeroplane", "affair", "after", "afternoon", "afterwards", "again", "against", "age", "ahead", "aid", "air", "beer", "alien", "all", "almost", "alone", "already", "also", "amount", "and", "angel", "animal", "answer", "apple", "approximately", "april", "arm", "art", "article", "ash", "ask", "asparagus", "donkey", "assist", "at present", "attack", "attempt", "attend", "autumn", "average", "avoid", "baby", "back", "bacon", "bad", "bag", "bank", "bark", "basket", "beach", "beak", "bear", "beard", "beautiful", "bed", "bee", "beer", "before", "behind", "below", "beneath", "bicycle", "big", "bill", "bird", "bitter", "black", "blame", "blank", "blind", "blood", "bloom", "blue", "boat", "body", "bold", "bone", "book", "bosom", "boss", "bottle", "bowl", "box", "boy", "brain", "branch", "brave", "bread", "break", "breast", "bridge", "broad", "brother", "brush", "bucket", "building", "burden", "burn", "business", "but", "butcher", "butter", "bye", "cabbage", "cabin", "call", "candle", "capable", "capture", "carry", "case", "cat", "catch", "caution", "chain", "chair", "chalk", "chamber", "change", "character", "charge", "cheap", "cheese", "cherry", "chest", "chicken", "chief", "child", "church", "cigarette", "circle", "city", "class", "clay", "clean", "clear", "clerk", "client", "climate", "clock", "clothes", "cloud", "cold", "collect", "colour", "comb", "common", "complete", "condition", "conduct", "consent", "consider", "cook", "copper", "copy", "cord", "correct", "counsel", "country", "course", "court", "cover", "crazy", "cross", "crowd", "cruel", "cucumber", "cup", "custom", "cycle", "dance", "danger", "dangerous", "dark", "darkness", "date", "daughter", "dawn", "day", "dear", "december", "deep", "defeat", "degree", "desert", "design", "die", "direct", "disease", "distance", "divide", "doctor", "dog", "donkey", "door", "doubt", "dove", "dream", "dress", "drink", "drunk", "dry", "dust", "duty", "each", "eagle", "ear", "earth", "east", "easy", "effect", "egg", "eight", "eighteen", "elephant", "eleven", "employ", "empty", "end", "ending", "engine", "enough", "entire", "envelope", "error", "estate", "estimate", "europe", "evade", "even", "ever", "every", "everyone", "example", "expensive", "expire", "eye", "face", "fact", "factory", "faint", "fair", "faithful", "false", "family", "farewell", "farm", "fast", "fat", "father", "fear", "feather", "february", "feed", "fellow", "fetch", "fever", "field", "fifteen", "fifty", "file", "finally", "fine", "finger", "finished", "fire", "firm", "first", "fish", "five", "flat", "float", "floor", "flour", "flow", "flower", "fly", "fog", "fold", "folk", "follow", "foot", "for", "force", "foreign", "foreigner", "forest", "formerly", "fountain", "four", "fourteen", "fourth", "free", "friday", "friend", "friendly", "frog", "from", "fruit", "full", "gain", "game", "garden", "gate", "gather", "gentle", "get", "gift", "give", "glass", "goal", "goat", "god", "gold", "good", "goodbye", "goose", "grade", "grape", "grass", "grease", "green", "greeting", "ground", "guard", "guest", "guide", "guy", "habit", "hair", "hammer", "hand", "handsome", "hang", "happen", "happy", "hard", "hare", "harvest", "have", "he", "head", "healthy", "hear", "heart", "heat", "heavy", "hello", "help", "her", "here", "high", "hill", "hip", "hit", "hold", "hole", "honest", "honey", "hope", "horse", "hotel", "hour", "house", "how", "however", "hundred", "husband", "hut", "i", "ice", "idea", "illness", "important", "in", "induce", "industrious", "inexpensive", "infant", "inhabitant", "ink", "inside", "interesting", "iron", "island", "january", "job", "join", "journey", "joy", "judge", "jug", "juice", "july", "jump", "june", "just", "key", "kill", "kind", "king", "knee", "knife", "know", "lake", "lamp", "land", "language", "large", "last", "law", "lead", "leader", "leaf", "lean", "leap", "leather", "leave", "lefty", "leg", "lemon", "letter", "lie", "life", "light", "lightning", "like", "line", "lion", "lip", "list", "little", "liver", "load", "loaf", "lobster", "long", "look", "love", "lovely", "low", "loyal", "lump", "machine", "mad", "magazine", "march", "market", "matter", "mattress", "may", "maybe", "me", "meal", "means", "measure", "meat", "medicine", "milk", "minimum", "minute", "mirror", "miserable", "mist", "mistake", "mix", "monday", "money", "monkey", "month", "moon", "mother", "mountain", "mouse", "mouth", "mud", "mushroom", "nail", "name", "narrow", "nasty", "nation", "nature", "nearly", "necessary", "neck", "need", "needle", "never", "new", "newspaper", "next", "nice", "night", "nine", "nineteen", "no", "north", "nose", "note", "novel", "november", "now", "number", "nurse", "oats", "object", "october", "office", "offset", "often", "oil", "one", "onion", "only", "outside", "pail", "pain", "palace", "pale", "pants", "paper", "parsley", "part", "path", "paw", "pay", "peace", "pencil", "people", "pepper", "perform", "perhaps", "peril", "picture", "piece", "pig", "pigeon", "pipe", "place", "plain", "plan", "plane", "please", "pocket", "pole", "poor", "pork", "port", "possibly", "post", "potato", "present", "price", "profit", "property", "punish", "pure", "purpose", "quick", "rabbit", "rain", "rank", "rapid", "rat", "rate", "rather", "ready", "reason", "receive", "red", "register", "repeat", "reply", "rest", "rice", "right", "ring", "river", "road", "rock", "roof", "room", "root", "rope", "round", "route", "row", "run", "sack", "safety", "salary", "salt", "sand", "school", "scream", "sea", "second", "security", "see", "send", "sentence", "separate", "september", "serious", "serpent", "servant", "seven", "seventeen", "seventy", "sex", "shack", "shadow", "share", "sharp", "sheep", "sheet", "shop", "shore", "short", "shoulder", "sign", "silver", "since", "sing", "sister", "six", "sixteen", "sixth", "sixty", "skin", "sleep", "slender", "slow", "small", "smell", "smoke", "smooth", "snake", "snow", "so", "soap", "soft", "soldier", "sole", "some", "son", "source", "south", "speedy", "spoon", "spring", "square", "stand", "star", "statue", "steal", "steel", "stomach", "stone", "store", "story", "strange", "stream", "string", "stroll", "strong", "sugar", "sum", "summer", "sun", "sunday", "sweet", "swift", "swim", "table", "tail", "take", "tame", "tall", "taste", "tax", "tea", "tear", "ten", "tender", "test", "there", "therefore", "they", "thick", "thigh", "thing", "think", "third", "thirteen", "thirty", "thorn", "thousand", "thread", "three", "through", "throw", "thursday", "ticket", "tie", "timber", "time", "tin", "to", "tobacco", "today", "tongue", "too", "tooth", "town", "train", "travel", "tree", "trip", "trouble", "trousers", "true", "trunk", "truth", "try", "tuesday", "turn", "twelve", "twenty", "two", "umbrella", "uncle", "under", "upstairs", "us", "use", "valley", "valuable", "vegetable", "very", "vessel", "view", "village", "visit", "void", "voyage", "wage", "wallet", "waiter", "walk", "wall", "war", "watch", "water", "waterfall", "way", "wealthy", "wear", "wednesday", "week", "welcome", "well", "west", "whale", "what", "wheel", "when", "white", "wind", "wine", "wing", "winter", "with", "without", "woman", "wood", "word", "work", "world", "yard", "year", "yellow", "yes", "yesterday", "yet", "you", "young", "zero"};
				print("lista En built");
			}
		}else{
			// The raw response is cached before parsing, so the next offline start can rebuild the
			// list from it.
			PlayerPrefs.SetString("listaEn",wwwEn.text);
			llenarLista(palabrasEnglish,JSON.Parse(wwwEn.text));
			print("Ingles: "+wwwEn.text);
		}
		
		//espanol
		WWW wwwEs=new WWW("http://www.obmerel.example/lango/getList.php?lang=es");
		yield return wwwEs;
		// Only this list also treats a short reply (under 200 characters) as a failure, so an
		// error page or near-empty JSON is not cached or used.
		if (!string.IsNullOrEmpty(wwwEs.error) || wwwEs.text.Length<200){
			// The cached copy must also be longer than 200 characters; otherwise the built-in
			// array is used.
			if (PlayerPrefs.GetString("listaEs")!=string.Empty && PlayerPrefs.GetString("listaEs").Length>200){
				llenarLista(palabrasEspanol,JSON.Parse(PlayerPrefs.GetString("listaEs")));
				print("lista Es version");
			}else{
				palabrasEspanol=(UnityScript.Lang.Array)(System.Array)new string[]{"un", "vientre", "aberración", "capaz", "acerca", "encima", "fuera", "abrupto", "ausente", "abuso", "acento", "aceptar", "aceptación", "accidente", "acompañar", "lograr", "acordeón", "cuenta", "ácido", "a través de", "actuar", "acción", "actor", "anuncio", "agregar", "dirección", "publicidad", "consejo", "asesorar", "avión", "asunto", "después", "la tarde", "después", "otra vez", "contra", "edad", "adelante", "ayudar", "aire", "cerveza", "extraterrestre", "todos", "casi", "sólo", "ya", "también", "cantidad", "y", "ángel", "animal", "respuesta", "manzana", "aproximadamente", "abril", "brazo", "arte", "artículo", "ceniza", "preguntar", "espárrago", "burro", "asistir", "ahora", "atacar", "intentar", "participar", "otoño", "promedio", "evitar", "bebé", "espalda", "tocino", "malo", "bolsa", "banco", "ladrido", "cesto", "playa", "pico", "oso", "barba", "hermoso", "cama", "abeja", "cerveza", "antes", "atrás", "abajo", "debajo", "bicicleta", "grande", "cuenta", "pájaro", "amargo", "negro", "culpa", "blanco", "ciego", "sangre", "florecer", "azul", "barco", "cuerpo", "audaz", "hueso", "libro", "seno", "jefe", "botella", "tazón", "caja", "chico", "cerebro", "rama", "valiente", "pan", "descanso", "pecho", "puente", "ancho", "hermano", "cepillo", "cubeta", "edificio", "gravamen", "quemar", "negocio", "pero", "carnicero", "mantequilla", "adiós", "col", "cabina", "llamada", "vela", "capaz", "capturar", "llevar", "caso", "gato", "capturar", "precaución", "cadena", "silla", "tiza", "habitación", "cambio", "personaje", "cobrar", "barato", "queso", "cereza", "pecho", "gallina", "capitán", "niño", "iglesia", "cigarrillo", "círculo", "ciudad", "clase", "arcilla", "limpio", "claro", "funcionario", "cliente", "clima", "reloj", "ropa", "nube", "frío", "coleccionar", "color", "peine", "común", "terminar", "condición", "conducta", "consentimiento", "considerar", "cocinar", "cobre", "copia", "cordón", "correcto", "aconsejar", "país", "curso", "patio", "cubrir", "loco", "cruz", "multitud", "cruel", "pepino", "taza", "costumbre", "bicicleta", "bailar", "peligro", "peligroso", "oscuro", "oscuridad", "fecha", "hija", "abajo", "día", "querido", "diciembre", "profundo", "derrotar", "grado", "desierto", "diseño", "morir", "directo", "enfermedad", "distancia", "dividir", "doctor", "perro", "burro", "puerta", "duda", "pichón", "sueño", "vestido", "beber", "borracho", "seco", "polvo", "deber", "cada", "águila", "oído", "tierra", "este", "fácil", "efecto", "huevo", "ocho", "dieciocho", "elefante", "once", "emplear", "vacío", "final", "finalizando", "máquina", "basta", "total", "sobre", "error", "terreno", "estimar", "europa", "evadir", "incluso", "alguna vez", "cada", "cada quien", "ejemplo", "caro", "expirar", "ojo", "cara", "hecho", "fábrica", "desmayo", "justo", "fiel", "falso", "familia", "despedida", "granja", "rápido", "gordo", "padre", "miedo", "pluma", "febrero", "alimentar", "compañero", "buscar", "fiebre", "campo", "quince", "cincuenta", "expediente", "finalmente", "bien", "dedo", "terminado", "fuego", "firma", "primero", "pez", "cinco", "plano", "flotar", "suelo", "harina", "corriente", "flor", "volar", "niebla", "doblar", "pueblo", "seguir", "pie", "para", "fuerza", "foráneo", "extranjero", "bosque", "antes", "fuente", "cuatro", "catorce", "cuarto", "gratis", "viernes", "amigo", "amistoso", "rana", "de", "fruta", "lleno", "ganancia", "juego", "jardín", "portal", "recolectar", "gentil", "obtener", "regalo", "dar", "vidrio", "meta", "cabra", "dios", "oro", "bueno", "adiós", "ganso", "grado", "uva", "hierba", "grasa", "verde", "saludo", "suelo", "guardia", "huésped", "guía", "hombre", "hábito", "pelo", "martillo", "mano", "simpático", "colgar", "ocurrir", "feliz", "duro", "liebre", "cosechar", "tener", "él", "cabeza", "sano", "oír", "corazón", "calor", "pesado", "hola", "ayuda", "su", "aquí", "alto", "colina", "cadera", "golpear", "sostener", "agujero", "sincero", "miel", "esperanza", "caballo", "hotel", "hora", "casa", "como", "sin embargo", "cien", "marido", "choza", "yo", "hielo", "idea", "enfermedad", "importante", "en", "inducir", "trabajador", "barato", "infante", "habitante", "tinta", "adentro", "interesante", "hierro", "isla", "enero", "trabajo", "unirse", "viaje", "alegría", "juez", "jarra", "jugo", "julio", "saltar", "junio", "sólo", "llave", "matar", "tipo", "rey", "rodilla", "cuchillo", "saber", "lago", "lámpara", "tierra", "idioma", "grande", "último", "ley", "dirigir", "líder", "hoja", "sostenerse", "brinco", "cuero", "dejar", "izquierdo", "pierna", "limón", "carta", "mentira", "vida", "luz", "relámpago", "gustar", "línea", "león", "labio", "lista", "pequeño", "hígado", "carga", "pan", "langosta", "largo", "ver", "amor", "amoroso", "bajo", "leal", "bulto", "máquina", "enojado", "revista", "marzo", "mercado", "materia", "colchón", "mayo", "quizá", "me", "comida", "medios", "medida", "carne", "medicina", "leche", "mínimo", "minuto", "espejo", "miserable", "niebla", "error", "mezclar", "lunes", "dinero", "mono", "mes", "luna", "madre", "montaña", "ratón", "boca", "barro", "hongo", "uña", "nombre", "estrecho", "repugnante", "nación", "naturaleza", "casi", "necesario", "cuello", "necesidad", "aguja", "nunca", "nuevo", "periódico", "siguiente", "bonito", "noche", "nueve", "diecinueve", "no", "norte", "nariz", "nota", "nuevo", "noviembre", "ahora", "número", "enfermera", "avena", "objeto", "octubre", "oficina", "compensar", "a menudo", "aceite", "uno", "cebolla", "sólo", "fuera", "balde", "dolor", "palacio", "pálido", "pantalón", "papel", "perejil", "parte", "sendero", "zarpa", "pagar", "paz", "lápiz", "gente", "pimienta", "realizar", "quizá", "peligro", "imagen", "parte", "cerdo", "paloma", "pipa", "sitio", "llanura", "plan", "avión", "por favor", "bolsillo", "polo", "pobre", "cerdo", "puerto", "posiblemente", "correo", "patata", "presente", "precio", "lucro", "propiedad", "castigar", "puro", "proposito", "rápido", "conejo", "lluvia", "rango", "rápido", "rata", "interés", "más bien", "listo", "razón", "recibir", "rojo", "registro", "repetir", "respuesta", "descansar", "arroz", "correcto", "anillo", "río", "camino", "roca", "tejado", "habitación", "raíz", "cuerda", "ronda", "ruta", "fila", "correr", "saco", "seguridad", "sueldo", "sal", "arena", "escuela", "gritar", "mar", "segundo", "seguridad", "ver", "enviar", "oración", "separado", "septiembre", "serio", "serpiente", "sirviente", "siete", "diecisiete", "setenta", "sexo", "choza", "sombra", "compratir", "afilado", "oveja", "hoja", "tienda", "costa", "corto", "hombro", "firmar", "plata", "desde", "cantar", "hermana", "seis", "dieciséis", "sexto", "sesenta", "piel", "dormir", "esbelto", "lento", "pequeño", "oler", "fumar", "suave", "serpiente", "nieve", "así que", "jabón", "suave", "soldado", "solo", "algunos", "hijo", "fuente", "sur", "rápido", "cuchara", "primavera", "cuadrado", "estar de pie", "estrella", "estatua", "robar", "acero", "estómago", "piedra", "tienda", "historia", "extraño", "corriente", "cuerda", "pasear", "fuerte", "azúcar", "suma", "verano", "sol", "domingo", "dulce", "rápido", "nadar", "mesa", "rabo", "tomar", "domar", "alto", "gusto", "impuesto", "té", "lágrima", "diez", "tierno", "prueba", "ahí", "por lo tanto", "ellos", "grueso", "muslo", "cosa", "pensar", "tercero", "trece", "treinta", "espina", "mil", "hilo", "tres", "a través de", "lanzar", "jueves", "tiquete", "corbata", "madera", "tiempo", "lata", "a", "tabaco", "hoy", "lengua", "también", "diente", "pueblo", "tren", "viajar", "árbol", "viaje", "problema", "pantalón", "verdadero", "baúl", "verdad", "intentar", "martes", "girar", "doce", "veinte", "dos", "paraguas", "tío", "debajo", "arriba", "nosotros", "usar", "valle", "valioso", "vegetal", "muy", "buque", "vista", "aldea", "visita", "vacío", "viaje", "sueldo", "billetera", "camarero", "caminar", "pared", "guerra", "reloj", "agua", "cascada", "camino", "adinerado", "vestir", "miércoles", "semana", "bienvenido", "bien", "oeste", "ballena", "qué", "rueda", "cuando", "blanco", "viento", "vino", "ala", "invierno", "con", "sin", "mujer", "madera", "palabra", "trabajo", "mundo", "yarda", "año", "amarillo", "sí", "ayer", "aún", "tú", "joven", "cero"};
				print("lista Es built");
			}
		}else{
			// Caches and parses the reply that passed both the error and length checks.
			PlayerPrefs.SetString("listaEs",wwwEs.text);
			llenarLista(palabrasEspanol,JSON.Parse(wwwEs.text));
			print("lista Es server");
		}
		
		//italiano
		WWW wwwIt=new WWW("http://www.obmerel.example/lango/getList.php?lang=it");
		yield return wwwIt;
		// The same three-way fallback as the first list: server, cached JSON, then built-in array.
		// Only the error string decides.
		if (!string.IsNullOrEmpty(wwwIt.error)){
			if (PlayerPrefs.GetString("listaIt")!=string.Empty){
				llenarLista(palabrasItaliano,JSON.Parse(PlayerPrefs.GetString("listaIt")));
				print("lista It Version");
			}else{
				palabrasItaliano=(UnityScript.Lang.Array)(System.Array)new string[]{"un", "addome", "aberrazione", "capace", "su", "sopra", "all'estero", "improvviso", "assente", "abuso", "accento", "accettare", "accoglienza", "incidente", "accompagnare", "realizzare", "fisarmonica", "conto", "acido", "sopra", "agire", "azione", "attore", "annuncio", "aggiungere", "indirizzo", "pubblicità", "consiglio", "consigliare", "aeroplano", "affare", "dopo", "pomeriggio", "dopo di che", "nuovamente", "contro", "età", "avanti", "aiutare", "aria", "birra", "alieno", "tutti", "quasi", "solo", "già", "anche", "quantità", "e", "angelo", "animale", "risposta", "mela", "approssimativamente", "aprile", "braccio", "arte", "oggetto", "cenere", "chiedere", "asparago", "àsino", "assistere", "adesso", "attaccare", "tentativo", "partecipare", "autunno", "media", "evitare", "nenonato", "schiena", "lardo", "cattivo", "sacco", "banca", "latrato", "canestro", "spiaggia", "becco", "orso", "barba", "bello", "letto", "ape", "birra", "prima", "indietro", "sotto", "sotto", "bicicletta", "grande", "conto", "uccello", "amaro", "nero", "colpa", "in bianco", "cieco", "sangue", "fiorire", "blu", "barca", "corpo", "audace", "osso", "libro", "seno", "capo", "bottiglia", "ciotola", "scatola", "ragazzo", "cervello", "ramo", "coraggioso", "pane", "pausa", "petto", "ponte", "largo", "fratello", "pennello", "secchio", "edificio", "peso", "bruciare", "affare", "ma", "macellaio", "burro", "addio", "cavolo", "cabina", "chiamare", "candela", "capace", "catturare", "portare", "affare", "gatto", "prendere", "precauzione", "catena", "sedia", "gesso", "camera", "cambiare", "personaggio", "far pagare", "economico", "formaggio", "ciliegia", "petto", "gallina", "capo", "fanciullo", "chiesa", "sigaretta", "cerchia", "città", "categoria", "argilla", "pulito", "chiaro", "funzionario", "cliente", "clima", "orologio", "vestiti", "nuvola", "freddo", "collezionare", "colore", "pettine", "comune", "finire", "condizione", "comportamento", "consenso", "considerare", "cucinare", "rame", "copia", "corda", "giusto", "consiglio", "nazione", "corso", "cortile", "coprire", "pazzo", "croce", "folla", "crudele", "cetriolo", "tazza", "usanza", "bicicletta", "ballo", "pericolo", "pericoloso", "buio", "oscurità", "data", "figlia", "alba", "giorno", "caro", "dicembre", "profondo", "sconfinggere", "grado", "deserto", "progetto", "morire", "diretto", "malattia", "distanza", "dividere", "dottore", "cane", "àsino", "porta", "dubbio", "piccione", "sogno", "vestito", "bere", "ubriaco", "secco", "polvere", "dovere", "ogni", "aquila", "orecchio", "Terra", "est", "facile", "effetto", "uovo", "otto", "diciotto", "elefante", "undici", "impiegare", "vuoto", "finale", "finendo", "motore", "abbastanza", "totale", "busta", "errore", "tenuta", "valutare", "europa", "evadere", "perfino", "mai", "ogni", "tutti", "esempio", "caro", "scadere", "occhio", "viso", "fatto", "fabbrica", "svenire", "giusto", "fedele", "fasullo", "famiglia", "addio", "fattoria", "veloce", "grasso", "padre", "paura", "piuma", "febbraio", "nutrire", "collega", "andare a prendere", "febbre", "campo", "quindici", "cinquanta", "file", "finalmente", "bene", "dito", "finito", "fuoco", "ditta", "primo", "pesce", "cinque", "appartamento", "nuotare", "pavimento", "farina", "corrente", "fiore", "volare", "nebbia", "piegare", "gente", "inseguire", "piede", "per", "forza", "straniero", "straniero", "bosco", "precedentemente", "fontana", "quattro", "quattordici", "quarta", "gratis", "venerdí", "amico", "amichevole", "rana", "da", "frutta", "pieno", "aumento", "gioco", "giardino", "cancello", "raccogliere", "gentile", "prendere", "regalo", "dare", "vetro", "obiettivo", "capra", "dio", "oro", "buono", "addio", "oca", "voto", "uva", "erba", "grasso", "verde", "saluto", "terreno", "guardia", "ospite", "guida", "tizio", "abitudine", "capelli", "martello", "mano", "bello", "appiccare", "succedere", "felice", "duro", "lepre", "raccogliere", "avere", "lui", "testa", "sano", "sentire", "cuore", "calore", "pesante", "ciao", "aiuto", "lei", "qui", "alto", "collina", "fianco", "colpire", "reggere", "buco", "onesto", "miele", "speranza", "cavallo", "albergo", "ora", "casa", "come", "comunque", "cento", "marito", "capanna", "io", "ghiaccio", "idea", "malattia", "importante", "negli", "provocare", "diligente", "economico", "neonato", "abitante", "inchiostro", "dentro", "interessante", "ferro", "isola", "gennaio", "lavoro", "unirsi a", "viaggio", "felicità", "giudice", "vaso", "succo", "luglio", "saltare", "giugno", "soltanto", "chiave", "uccidere", "tipo", "re", "ginocchio", "coltello", "sapere", "lago", "lampada", "terra", "lingua", "grande", "ultimo", "legge", "condurre", "capo", "foglia", "sostenere", "balzo", "cuoio", "lasciare", "mancino", "gamba", "limone", "lettera", "biugia", "vita", "luce", "fulmine", "piacere", "riga", "leone", "labbro", "elenco", "piccolo", "epatico", "carico", "pagnotta", "aragosta", "lungo", "vedere", "amore", "delizioso", "basso", "leale", "bozzolo", "macchina", "arrabiato", "rivista", "marzo", "mercato", "materia", "materasso", "mayo", "forse", "mi", "pietanza", "mezzi", "misura", "carne", "medicina", "latte", "minimo", "minuto", "specchio", "miserabile", "nebbia", "errore", "mischiare", "lunedí", "soldi", "scimmia", "mese", "luna", "madre", "montagna", "topo", "bocca", "fango", "fungo", "unghia", "nome", "stretto", "disgustoso", "nazione", "indole", "quasi", "necessario", "collo", "bisogno", "ago", "mai", "nuovo", "gazzetta", "prossimo", "bello", "notturno", "nove", "diciannove", "non", "nord", "naso", "appunto", "romanzo", "novembre", "adesso", "numero", "badare", "avena", "oggetto", "ottobre", "ufficio", "compensare", "spesso", "olio", "una", "cipolla", "solo", "al di fuori", "secchio", "dolore", "palazzo", "pallido", "pantaloni", "carta", "prezzemolo", "parte", "sentiero", "zampa", "pagare", "pace", "matita", "gente", "pepe", "compiere", "forse", "pericolo", "immagine", "pezzo", "maiale", "colomba", "tubo", "posto", "piano", "progetto", "aereo", "per favore", "tasca", "palo", "povero", "maiale", "porto", "forse", "posta", "patata", "presente", "prezzo", "guadagno", "proprietà", "punire", "puro", "proposito", "veloce", "coniglio", "pioggia", "rango", "rapido", "ratto", "tasso", "abbastanza", "pronto", "ragione", "ricevere", "rosso", "registro", "ripetere", "risposta", "riposare", "riso", "giusto", "anello", "fiume", "cammino", "roccia", "tetto", "camera", "radice", "corda", "rotondo", "percorso", "fila", "correre", "sacco", "sicurezza", "stipendio", "sale", "sabbia", "scuola", "gridare", "mare", "secondo", "sicurezza", "vedere", "mandare", "frase", "separare", "settembre", "serio", "serpente", "domèstica", "sette", "diciassette", "settanta", "sesso", "capanna", "ombra", "condividere", "affilato", "pecora", "foglia", "negozio", "costa", "corto", "spalla", "firmare", "argento", "da", "cantare", "sorella", "sei", "sedici", "sesto", "sessanta", "pelle", "dormire", "snello", "lento", "piccolo", "annusare", "fumo", "liscio", "serpente", "neve", "quindi", "sapone", "morbido", "soldato", "solo", "alcuni", "figlio", "fonte", "sud", "veloce", "cucchiaio", "primavera", "quadrato", "stare in piedi", "stella", "statua", "rubare", "acciaio", "stomaco", "sasso", "negozio", "storia", "strano", "corrente", "corda", "passeggiare", "forte", "zucchero", "somma", "estate", "sole", "domenica", "dolce", "rapido", "nuotare", "tavolo", "coda", "prendere", "domare", "alto", "gusto", "tassa", "tè", "lacrima", "dieci", "tenero", "prova", "là", "dunque", "essi", "spesso", "coscia", "cosa", "pensare", "terzo", "tredici", "trenta", "spina", "mille", "filo", "tre", "attraverso", "lanciare", "giovedí", "biglietto", "cravatta", "legno", "tempo", "barattolo", "verso", "tabacco", "oggi", "lingua", "anche", "dente", "città", "treno", "viaggiare", "albero", "viaggio", "problema", "pantaloni", "vero", "baule", "verità", "tentare", "martedì", "girare", "dodici", "venti", "due", "ombrello", "zio", "sotto", "sù", "noi", "usare", "valle", "pregiato", "vegetale", "molto", "imbarcazione", "vista", "villaggio", "visita", "vuoto", "viaggio", "stipendio", "portafoglio", "cameriere", "camminare", "muro", "guerra", "orologio", "acqua", "cascata", "strada", "ricco", "indossare", "mercoledì", "settimana", "benvenuto", "bene", "ovest", "balena", "che", "ruota", "quando", "bianco", "vento", "vino", "ala", "inverno", "con", "senza", "donna", "legno", "parola", "lavoro", "mondo", "iarda", "anno", "giallo", "si", "ieri", "ancora", "tu", "giovane", "zero"};
				print("lista It built");
			}
		}else{
			// On success, the cache is refreshed with the latest reply before parsing.
			PlayerPrefs.SetString("listaIt",wwwIt.text);
			llenarLista(palabrasItaliano,JSON.Parse(wwwIt.text));
			print("lista It server");
		}
		
		//frances
		WWW wwwFr=new WWW("http://www.obmerel.example/lango/getList.php?lang=fr");
		yield return wwwFr;
		// Same three-way fallback for this list, keyed by listaFr.
		if (!string.IsNullOrEmpty(wwwFr.error)){
			if (PlayerPrefs.GetString("listaFr")!=string.Empty){
				llenarLista(palabrasFrances,JSON.Parse(PlayerPrefs.GetString("listaFr")));
				print("lista Fr version");
			}else{
				palabrasFrances=(UnityScript.Lang.Array)(System.Array)new string[]{"un", "abdomen", "aberration", "capable", "sur", "au-dessus", "à l'étranger", "brusque", "absent", "abus", "accent", "accepter", "acceptation", "accident", "accompagner", "accomplir", "accordéon", "compte", "acide", "à travers", "acte", "action", "acteur", "annonce", "ajouter", "adresse", "publicité", "conseils", "conseiller", "avion", "affaire", "après", "après-midi", "après", "encore", "contre", "âge", "devant", "aide", "air", "bière", "étranger", "tous", "presque", "seul", "déjà", "aussi", "montant", "et", "ange", "animal", "réponse", "pomme", "environ", "avril", "bras", "art", "article", "cendre", "interroger", "asperges", "baudet", "aider", "maintenant", "attaque", "tentative", "assister à", "automne", "moyenne", "éviter", "bébé", "arrière", "bacon", "mauvais", "sac", "banque", "écorce", "panier", "plage", "bec", "porter", "barbe", "beau", "lit", "abeille", "bière", "avant", "derrière", "au-dessous", "sous", "vélo", "grand", "projet de loi", "oiseau", "amer", "noir", "blâme", "vide", "aveugle", "sang", "fleur", "bleu", "bateau", "corps", "audacieux", "os", "livre", "sein", "patron", "bouteille", "bol", "boîte", "garçon", "cerveau", "branche", "courageux", "pain", "pause", "sein", "pont", "large", "frère", "brosse", "seau", "bâtiment", "charge", "brûler", "entreprise", "mais", "boucher", "beurre", "au revoir", "chou", "cabine", "appel", "bougie", "capable", "capture", "porter", "cas", "chat", "prise", "prudence", "chaîne", "chaise", "craie", "chambre", "changement", "caractère", "charger", "pas cher", "fromage", "cerise", "poitrine", "poulet", "chef", "enfant", "église", "cigarette", "cercle", "ville", "classe", "argile", "propre", "clair", "greffier", "client", "climat", "horloge", "vêtements", "nuage", "froid", "recueillir", "couleur", "peigne", "commun", "compléter", "condition", "conduite", "consentement", "envisager", "cuisinier", "cuivre", "copie", "corde", "correct", "avocat", "pays", "cours", "tribunal", "couverture", "fou", "traverser", "foule", "cruel", "concombre", "tasse", "coutume", "cycle", "danse", "danger", "dangereux", "sombre", "obscurité", "date", "fille", "aube", "jour", "cher", "décembre", "profond", "défaite", "degré", "désert", "conception", "mourir", "direct", "maladie", "distance", "fracture", "médecin", "chien", "baudet", "porte", "doute", "colombe", "rêver", "robe", "boisson", "ivre", "sec", "poussière", "devoir", "chaque", "aigle", "oreille", "terre", "est", "facile", "effet", "œuf", "huit", "dix-huit", "éléphant", "onze", "employer", "vide", "fin", "fin", "moteur", "assez", "tout", "enveloppe", "erreur", "propriété", "estimation", "Europe", "éluder", "même", "jamais", "tous", "tout le monde", "exemple", "cher", "expirer", "œil", "face", "fait", "usine", "faible", "juste", "fidèle", "faux", "famille", "adieu", "ferme", "rapide", "graisse", "père", "peur", "plume", "février", "alimentation", "homme", "rapporter", "fièvre", "domaine", "quinze", "cinquante", "dossier", "enfin", "amende", "doigt", "fini", "feu", "entreprise", "première", "poisson", "cinq", "plat", "flotteur", "étage", "farine", "s'écouler", "fleur", "voler", "brouillard", "plier", "populaire", "suivre", "pied", "pour", "force", "étranger", "étranger", "forêt", "autrefois", "fontaine", "quatre", "quatorze", "quatrième", "gratuit", "vendredi", "ami", "amical", "grenouille", "à partir de", "fruit", "plein", "gagner", "jeu", "jardin", "porte", "recueillir", "doux", "obtenir", "cadeau", "donner", "verre", "objectif", "chèvre", "dieu", "or", "bon", "au revoir", "oie", "grade", "grain de raisin", "herbe", "graisse", "vert", "accueil", "sol", "garde", "invité", "guider", "mec", "habitude", "cheveux", "marteau", "main", "beau", "coup", "arriver", "heureux", "dur", "lièvre", "récolte", "avoir", "il", "tête", "sain", "entendre", "cœur", "chaleur", "lourd", "bonjour", "aider", "son", "ici", "haut", "colline", "hanche", "frapper", "tenir", "trou", "honnête", "miel", "espoir", "cheval", "hôtel", "heure", "maison", "comment", "cependant", "cent", "mari", "hutte", "je", "glace", "idée", "maladie", "important", "dans", "induire", "industrieux", "peu coûteux", "enfant", "habitant", "encre", "à l'intérieur", "intéressant", "fer", "île", "janvier", "emploi", "joindre", "voyage", "joie", "juge", "cruche", "jus", "juillet", "saut", "juin", "juste", "clé", "tuer", "genre", "roi", "genou", "couteau", "savoir", "lac", "lampe", "terre", "langue", "grand", "dernier", "droit", "conduire", "leader", "feuille", "pencher", "saut", "cuir", "laisser", "lefty", "jambe", "citron", "lettre", "mensonge", "vie", "lumière", "foudre", "comme", "ligne", "lion", "lèvre", "liste", "peu", "foie", "chargement", "pain", "homard", "long", "regarder", "amour", "charmant", "faible", "fidèle", "bosse", "machine", "fou", "magazine", "mars", "marché", "question", "matelas", "peut", "peut-être", "moi", "repas", "moyens", "mesurer", "viande", "médecine", "lait", "minimum", "minute", "miroir", "misérable", "brouillard", "erreur", "mélanger", "lundi", "argent", "singe", "mois", "lune", "mère", "montagne", "souris", "bouche", "boue", "champignon", "ongles", "nom", "étroit", "méchant", "nation", "nature", "presque", "nécessaire", "cou", "besoin", "aiguille", "jamais", "nouveau", "journal", "suivant", "agréable", "nuit", "neuf", "dix-neuf", "aucun", "nord", "nez", "Note", "roman", "novembre", "maintenant", "nombre", "infirmière", "avoine", "objet", "octobre", "bureau", "compenser", "souvent", "huile", "un", "oignon", "seulement", "à l'extérieur", "seau", "douleur", "palais", "pâle", "pantalon", "papier", "persil", "partie", "chemin", "patte", "payer", "paix", "crayon", "personnes", "poivre", "effectuer", "peut-être", "périls", "image", "pièce", "porc", "pigeon", "tuyau", "lieu", "plaine", "plan", "plan", "s'il vous plaît", "poche", "pôle", "pauvres", "porc", "port", "peut-être", "poste", "pomme de terre", "présent", "prix", "bénéfice", "propriété", "punir", "pur", "but", "rapide", "lapin", "pluie", "rang", "rapide", "rat", "taux", "plutôt", "prêt", "raison", "recevoir", "rouge", "enregistrer", "répétition", "répondre", "reste", "riz", "droit", "anneau", "rivière", "route", "rock", "toit", "chambre", "racine", "corde", "tour", "route", "rangée", "courir", "sac", "sécurité", "salaire", "sel", "sable", "école", "crier", "mer", "deuxième", "sécurité", "voir", "envoyer", "phrase", "séparé", "septembre", "grave", "serpent", "serviteur", "sept", "dix-sept", "soixante-dix", "sexe", "cabane", "ombre", "part", "net", "mouton", "feuille", "boutique", "rivage", "court", "épaule", "signe", "argent", "depuis", "chanter", "sœur", "six", "seize", "sixième", "soixante", "peau", "sommeil", "mince", "lentement", "petit", "odeur", "fumer", "lisse", "serpent", "neige", "si", "savon", "doux", "soldat", "unique", "certains", "fils", "source", "sud", "rapide", "cuillère", "printemps", "carré", "supporter", "étoile", "statue", "voler", "acier", "estomac", "pierre", "magasin", "histoire", "étrange", "courant", "chaîne", "promenade", "fort", "sucre", "somme", "été", "soleil", "dimanche", "doux", "rapide", "natation", "table", "queue", "prendre", "apprivoiser", "haut", "goût", "impôt", "thé", "déchirer", "dix", "offre", "test", "là", "donc", "ils", "épais", "cuisse", "chose", "penser", "troisième", "treize", "trente", "épine", "mille", "fil", "trois", "par", "jeter", "jeudi", "billet", "attacher", "bois", "temps", "étain", "à", "tabac", "aujourd'hui", "langue", "trop", "dent", "ville", "train", "Voyage", "arbre", "voyage", "difficulté", "pantalon", "vrai", "tronc", "vérité", "essayer", "mardi", "tour", "douze", "vingt", "deux", "parapluie", "oncle", "sous", "à l'étage", "nous", "utiliser", "vallée", "précieux", "légume", "très", "navire", "vue", "village", "visite", "vide", "voyage", "salaire", "portefeuille", "serveur", "marcher", "mur", "guerre", "regarder", "eau", "cascade", "manière", "riche", "porter", "mercredi", "semaine", "accueil", "bien", "ouest", "baleine", "que", "roue", "quand", "blanc", "vent", "vin", "aile", "hiver", "avec", "sans", "femme", "bois", "mot", "travail", "monde", "cour", "année", "jaune", "oui", "hier", "encore", "vous", "jeune", "zéro"};
				print("lista Fr built");
			}
		}else{
			// Caches and parses this list's reply.
			PlayerPrefs.SetString("listaFr",wwwFr.text);
			llenarLista(palabrasFrances,JSON.Parse(wwwFr.text));
			print("lista Fr server");
		}
		
		//aleman
		WWW wwwAl=new WWW("http://www.obmerel.example/lango/getList.php?lang=de");
		yield return wwwAl;
		// The request asks for lang=de, but the cache key and code elsewhere use "Al".
		if (!string.IsNullOrEmpty(wwwAl.error)){
			if (PlayerPrefs.GetString("listaAl")!=string.Empty){
				llenarLista(palabrasAleman,JSON.Parse(PlayerPrefs.GetString("listaAl")));
				print("lista Al version");
			}else{
				palabrasAleman=(UnityScript.Lang.Array)(System.Array)new string[]{"ein", "Bauch", "Aberration", "fähig", "über", "oben", "im Ausland", "abrupt", "abwesend", "Missbrauch", "Akzent", "akzeptieren", "Akzeptanz", "Unfall", "begleiten", "erreichen", "Akkordeon", "Konto", "Säure", "über", "Akt", "Aktion", "Schauspieler", "Anzeige", "hinzufügen", "Adresse", "Anzeige", "Beratung", "beraten", "Flugzeug", "Affäre", "nach", "Nachmittag", "danach", "wieder", "gegen", "Alter", "voraus", "Hilfe", "Luft", "Bier", "Ausländer", "alle", "fast", "allein", "bereits", "auch", "Menge", "und", "Engel", "Tier", "Antwort", "Apfel", "etwa", "April", "Arm", "Kunst", "Artikel", "Asche", "fragen", "Spargel", "Esel", "helfen", "derzeit", "Angriff", "Versuch", "besuchen", "Herbst", "Durchschnitt", "vermeiden", "Baby", "zurück", "Speck", "schlecht", "Tasche", "Bank", "Rinde", "Korb", "Strand", "Schnabel", "tragen", "Bart", "schön", "Bett", "Biene", "Bier", "vor", "hinter", "unten", "unter", "Fahrrad", "groß", "Rechnung", "Vogel", "bitter", "schwarz", "Schuld", "leer", "blind", "Blut", "Blüte", "blau", "Boot", "Körper", "fett", "Knochen", "Buch", "Busen", "Chef", "Flasche", "Schüssel", "Box", "Junge", "Gehirn", "Zweig", "mutig", "Brot", "Unterbrechung", "Brust", "Brücke", "breit", "Bruder", "Pinsel", "Eimer", "Gebäude", "Belastung", "brennen", "Unternehmen", "aber", "Metzger", "Butter", "Freilos", "Kohl", "Kabine", "Anruf", "Kerze", "fähig", "Capture", "tragen", "Fall", "Katze", "Verschluss", "Vorsicht", "Kette", "Stuhl", "Kreide", "Kammer", "Veränderung", "Charakter", "aufladen", "billig", "Käse", "Kirsche", "Brust", "Huhn", "Chef", "Kind", "Kirche", "Zigarette", "Kreis", "Stadt", "Klasse", "Ton", "reinigen", "klar", "Schreiber", "Auftraggeber", "Klima", "Uhr", "Kleidung", "Wolke", "Kälte", "sammeln", "Farbe", "Kamm", "gemeinsam", "vollständig", "Zustand", "Verhalten", "Zustimmung", "betrachten", "Köchin", "Kupfer", "Kopie", "Schnur", "richtig", "Rat", "Land", "Kurs", "Gericht", "Abdeckung", "verrückt", "überqueren", "Menschenmenge", "grausam", "Gurke", "Tasse", "Brauch", "Zyklus", "Tanz", "Gefahr", "gefährlich", "dunkel", "Dunkelheit", "Datum", "Tochter", "Dämmerung", "Tag", "liebe", "Dezember", "tief", "Niederlage", "Grad", "Wüste", "Design", "sterben", "direkt", "Krankheit", "Abstand", "Kluft", "Arzt", "Hund", "Esel", "Tür", "Zweifel", "Taube", "träumen", "Kleid", "Getränk", "betrunken", "trocken", "Staub", "Pflicht", "jeder", "Adler", "Ohr", "Erde", "Osten", "leicht", "Wirkung", "Ei", "acht", "achtzehn", "Elefant", "elf", "beschäftigen", "leer", "Ende", "Ende", "Motor", "genug", "vollständig", "Umschlag", "Fehler", "Gut", "Schätzung", "Europa", "umgehen", "auch", "je", "jeder", "jeder", "Beispiel", "teuer", "verfallen", "Auge", "Gesicht", "Tatsache", "Fabrik", "schwach", "Messe", "treu", "falsch", "Familie", "Abschied", "Bauernhof", "schnell", "Fett", "Vater", "Angst", "Feder", "Februar", "Zuführung", "Kerl", "holen", "Fieber", "Feld", "fünfzehn", "fünfzig", "Datei", "schließlich", "fein", "Finger", "fertig", "Feuer", "Firma", "erste", "Fisch", "fünf", "Wohnung", "Schwimmer", "Boden", "Mehl", "fließen", "Blume", "fliegen", "Nebel", "falten", "Leute", "folgen", "Fuß", "für", "Kraft", "fremd", "Ausländer", "Wald", "früher", "Brunnen", "vier", "vierzehn", "vierte", "kostenlos", "Freitag", "Freund", "freundlich", "Frosch", "aus", "Obst", "voll", "gewinnen", "Spiel", "Garten", "Tor", "sammeln", "sanft", "erhalten", "Geschenk", "geben", "Glas", "Ziel", "Ziege", "Gott", "Gold", "gut", "Auf Wiedersehen", "Gans", "Klasse", "Traube", "Gras", "Fett", "grün", "Gruß", "Boden", "Wache", "Gast", "führen", "Kerl", "Gewohnheit", "Haar", "Hammer", "Hand", "schön", "Drachen", "passieren", "glücklich", "schwer", "Hase", "Ernte", "haben", "er", "Kopf", "gesund", "hören", "Herz", "Wärme", "schwer", "Hallo", "Hilfe", "sie", "hier", "hoch", "Hügel", "Hüfte", "treffen", "halten", "Loch", "ehrlich", "Honig", "hoffen", "Pferd", "Hotel", "Stunde", "Haus", "wie", "jedoch", "hundert", "Ehemann", "Hütte", "ich", "Eis", "Idee", "Krankheit", "wichtig", "in", "induzieren", "fleißig", "preiswert", "Säugling", "Einwohner", "Tinte", "innen", "interessant", "Eisen", "Insel", "Januar", "Job", "beitreten", "Reise", "Freude", "Richter", "Krug", "Saft", "Juli", "Sprung", "Juni", "nur", "Schlüssel", "töten", "Art", "König", "Knie", "Messer", "wissen", "See", "Lampe", "Land", "Sprache", "groß", "letzte", "Gesetz", "führen", "Führer", "Blatt", "lehnen", "Sprung", "Leder", "verlassen", "Linke", "Bein", "Zitrone", "Schreiben", "Lüge", "Leben", "Licht", "Blitz", "wie", "Linie", "Löwe", "Lippe", "Liste", "wenig", "Leber", "Last", "Laib", "Hummer", "lange", "suchen", "Liebe", "schön", "niedrig", "loyal", "Klumpen", "Maschine", "verrückt", "Magazin", "Marsch", "Markt", "Egal", "Matratze", "können", "vielleicht", "mir", "Mahlzeit", "Weise", "messen", "Fleisch", "Medizin", "Milch", "Minimum", "Minute", "Spiegel", "elend", "Nebel", "Fehler", "mischen", "Montag", "Geld", "Affe", "Monat", "Mond", "Mutter", "Berg", "Maus", "Mund", "Schlamm", "Pilz", "Nagel", "Name", "eng", "böse", "Nation", "Natur", "fast", "erforderlich", "Hals", "müssen", "Nadel", "nie", "neu", "Zeitung", "nächste", "schön", "Nacht", "neun", "neunzehn", "nicht", "Norden", "Nase", "Anmerkung", "Roman", "November", "jetzt", "Anzahl", "Krankenschwester", "Hafer", "Objekt", "Oktober", "Büro", "ausgleichen", "oft", "Öl", "ein", "Zwiebel", "nur", "außerhalb", "Eimer", "Schmerz", "Palast", "blass", "Hose", "Papier", "Petersilie", "Teil", "Weg", "Pfote", "zahlen", "Frieden", "Bleistift", "Menschen", "Pfeffer", "ausführen", "vielleicht", "peril", "Bild", "Stück", "Schwein", "Taube", "Rohr", "Ort", "Ebene", "Plan", "Flugzeug", "Bitte", "Tasche", "Pol", "arm", "Schweinefleisch", "Port", "möglicherweise", "Beitrag", "Kartoffel", "vorhanden", "Preis", "Gewinn", "Immobilien", "bestrafen", "rein", "Zweck", "schnell", "Kaninchen", "regen", "Rang", "schnell", "Ratte", "Rate", "eher", "bereit", "Grund", "empfangen", "rot", "registrieren", "Wiederholung", "antworten", "Rest", "Reis", "Recht", "Ring", "Fluss", "Straße", "Rock", "Dach", "Zimmer", "Wurzel", "Seil", "Runde", "Route", "Reihe", "laufen", "Sack", "Sicherheit", "Gehalt", "Salz", "Sand", "Schule", "schreien", "Meer", "zweite", "Sicherheit", "sehen", "senden", "Satz", "trennen", "September", "ernst", "Schlange", "Diener", "sieben", "siebzehn", "siebzig", "Sex", "Hütte", "Schatten", "Aktie", "scharf", "Schaf", "Blatt", "Geschäft", "Ufer", "kurz", "Schulter", "Zeichen", "Silber", "seit", "singen", "Schwester", "sechs", "sechzehn", "sechste", "sechzig", "Haut", "Schlaf", "schlank", "schleppend", "klein", "Geruch", "rauchen", "glatt", "Schlange", "Schnee", "so", "Seife", "weich", "Soldat", "Sohle", "einige", "Sohn", "Quelle", "Süden", "schnell", "Löffel", "Frühling", "Platz", "stehen", "Stern", "Statue", "stehlen", "Stahl", "Magen", "Stein", "Speicher", "Geschichte", "seltsam", "Strom", "Schnur", "Spaziergang", "stark", "Zucker", "Summe", "Sommer", "Sonne", "Sonntag", "süß", "schnell", "Schwimmen", "Tabelle", "Schwanz", "nehmen", "zähmen", "hoch", "Geschmack", "Steuer", "Tee", "reißen", "zehn", "Angebot", "Test", "da", "deshalb", "sie", "dick", "Schenkel", "Sache", "denken", "dritte", "dreizehn", "dreißig", "Dorn", "Tausend", "Gewinde", "drei", "durch", "werfen", "Donnerstag", "Ticket", "binden", "Holz", "Zeit", "Zinn", "zu", "Tabak", "heute", "Zunge", "zu", "Zahn", "Stadt", "Zug", "Reise", "Baum", "Reise", "Ärger", "Hose", "wahr", "Stamm", "Wahrheit", "versuchen", "Dienstag", "wiederum", "zwölf", "zwanzig", "zwei", "Regenschirm", "Onkel", "unter", "nach oben", "uns", "verwenden", "Tal", "wertvoll", "Gemüse", "sehr", "Schiff", "Blick", "Dorf", "Besuch", "Leere", "Reise", "Lohn", "Portemonnaie", "Kellner", "gehen", "Wand", "Krieg", "beobachten", "Wasser", "Wasserfall", "Weg", "wohlhabend", "tragen", "Mittwoch", "Woche", "willkommen", "gut", "Westen", "Wal", "was", "Rad", "wenn", "weiß", "Wind", "Wein", "Flügel", "Winter", "mit", "ohne", "Frau", "Holz", "Wort", "Arbeit", "Welt", "Hof", "Jahr", "gelb", "ja", "gestern", "noch", "Sie", "jung", "Null"};
				print("lista Al built");
			}
		}else{
			// Caches and parses this list's reply.
			PlayerPrefs.SetString("listaAl",wwwAl.text);
			llenarLista(palabrasAleman,JSON.Parse(wwwAl.text));
			print("lista Al server");
		}
		
		//noruego
		WWW wwwNo=new WWW("http://www.obmerel.example/lango/getList.php?lang=no");
		yield return wwwNo;
		// Same three-way fallback, keyed by listaNo.
		if (!string.IsNullOrEmpty(wwwNo.error)){
			if (PlayerPrefs.GetString("listaNo")!=string.Empty){
				llenarLista(palabrasNoruego,JSON.Parse(PlayerPrefs.GetString("listaNo")));
				print("lista No version");
			}else{
				palabrasNoruego=(UnityScript.Lang.Array)(System.Array)new string[]{"en", "magen", "aberrasjon", "stand", "om", "ovenfor", "utlandet", "brå", "fraværende", "misbruk", "aksent", "akseptere", "aksept", "ulykke", "ledsage", "utrette", "trekkspill", "konto", "syre", "tvers", "handling", "handling", "skuespiller", "annonse", "legge", "adresse", "annonse", "råd", "råde", "fly", "affære", "etter", "ettermiddag", "etterpå", "igjen", "mot", "alder", "fremover", "hjelpemiddel", "luft", "øl", "alien", "alle", "nesten", "alene", "allerede", "også", "beløp", "og", "engel", "dyr", "svar", "eple", "ca", "april", "arm", "kunst", "artikkel", "aske", "spør", "asparges", "esel", "bistå", "i dag", "angrep", "forsøk", "delta", "høst", "gjennomsnittlig", "unngå", "babyen", "tilbake", "bacon", "dårlig", "veske", "bank", "bark", "kurven", "strand", "nebb", "bjørn", "skjegg", "vakker", "seng", "bee", "øl", "før", "bak", "nedenfor", "under", "sykkel", "big", "bill", "fugl", "bitter", "svart", "skylden", "blank", "blind", "blod", "blomst", "blå", "båt", "kroppen", "fet", "bein", "bok", "barm", "sjefen", "flaske", "bolle", "eske", "gutt", "hjerne", "gren", "modig", "brød", "pause", "bryst", "bro", "bred", "bror", "børste", "bøtte", "bygning", "byrde", "brannsår", "virksomhet", "men", "slakter", "smør", "bye", "hodekål", "lugar", "samtale", "stearinlys", "stand", "fangst", "bære", "saken", "katt", "fangst", "forsiktighet", "kjede", "stol", "kritt", "kammer", "endring", "karakter", "belaste", "billig", "ost", "kirsebær", "brystet", "kylling", "sjef", "barn", "kirke", "sigarett", "sirkel", "by", "klasse", "leire", "ren", "klart", "kontorist", "klient", "klima", "klokke", "klær", "cloud", "forkjølelse", "samle", "farge", "kam", "felles", "komplett", "tilstand", "oppførsel", "samtykke", "vurdere", "kokk", "kobber", "kopi", "ledningen", "riktig", "råd", "land", "kurs", "domstol", "dekselet", "gal", "krysse", "folkemengde", "grusom", "agurk", "cup", "tilpassede", "syklus", "dans", "fare", "farlig", "mørk", "mørket", "dato", "datter", "daggry", "dag", "kjære", "desember", "dyp", "nederlag", "grad", "ørkenen", "utforming", "dø", "direkte", "sykdom", "avstand", "dividere", "lege", "hund", "esel", "dør", "tvil", "due", "drømme", "kjole", "drikke", "drukket", "tørk", "støv", "plikt", "hver", "eagle", "øret", "jorden", "øst", "lett", "effekt", "egg", "åtte", "atten", "elefant", "elleve", "ansette", "tom", "ende", "ending", "motor", "nok", "Hele", "konvolutt", "feil", "eiendom", "estimat", "europe", "unndra", "selv", "noensinne", "hver", "alle", "eksempel", "dyrt", "utløper", "øye", "ansikt", "Faktisk", "fabrikk", "svak", "rettferdig", "trofast", "false", "familie", "farvel", "gård", "rask", "fett", "far", "frykt", "fjær", "februar", "fôr", "fellow", "hente", "feber", "felt", "femten", "femti", "fil", "endelig", "bot", "finger", "ferdig", "brann", "firma", "første", "fisk", "fem", "flate", "float", "etasje", "mel", "flyte", "blomst", "fly", "tåke", "fold", "folk", "følg", "foten", "for", "kraft", "utenlandsk", "utlending", "skog", "formerly", "fontene", "fire", "fjorten", "fjerde", "gratis", "Fredag", "venn", "vennlig", "frosk", "fra", "frukt", "fullt", "få", "spillet", "hage", "gate", "samle", "skånsom", "få", "gave", "gi", "glass", "mål", "geit", "gud", "gull", "god", "farvel", "gås", "grade", "drue", "gress", "fett", "grønn", "hilsen", "bakken", "vakt", "gjest", "veilede", "guy", "vane", "hår", "hammer", "hånd", "kjekk", "Hang", "skje", "lykkelig", "hardt", "hare", "innhøsting", "har", "han", "hode", "sunt", "høre", "hjerte", "hete", "tung", "Hallo", "hjelpe", "hennes", "her", "høy", "hill", "hip", "hit", "hold", "hull", "ærlig", "honning", "håper", "hest", "Hotellet", "time", "Huset", "hvordan", "men", "hundre", "mann", "hut", "jeg", "isen", "idé", "sykdom", "viktig", "i", "indusere", "arbeidsom", "billig", "spedbarn", "innbygger", "blekk", "innsiden", "interessant", "jern", "øy", "januar", "jobb", "bli med", "Reisen", "glede", "dommer", "jug", "juice", "juli", "hopp", "juni", "bare", "nøkkel", "drepe", "kind", "konge", "kneet", "kniv", "vet", "innsjø", "lampe", "land", "språk", "stor", "siste", "loven", "føre", "leder", "blad", "lene", "spranget", "lær", "forlate", "lefty", "leg", "sitron", "brev", "løgn", "livet", "lys", "lyn", "som", "linjen", "løve", "leppe", "liste", "lite", "leveren", "belastning", "brød", "hummer", "lang", "se", "kjærlighet", "lovely", "lav", "lojal", "kul", "maskin", "mad", "magazine", "mars", "marked", "saken", "madrass", "kan", "kanskje", "meg", "måltid", "midler", "måle", "kjøtt", "medisin", "melk", "minimum", "minutt", "speil", "elendig", "tåke", "feil", "bland", "Mandag", "penger", "ape", "måned", "månen", "mor", "fjellet", "mus", "munn", "gjørme", "sopp", "spiker", "navn", "smal", "ekkel", "nasjon", "natur", "nesten", "nødvendig", "halsen", "trenger", "nål", "aldri", "ny", "avis", "neste", "fin", "natt", "ni", "nitten", "no", "nord", "nese", "notat", "roman", "november", "nå", "nummer", "sykepleier", "havre", "objekt", "oktober", "kontor", "offset", "ofte", "olje", "ett", "løk", "bare", "utenfor", "spann", "smerte", "palass", "blek", "bukse", "papir", "persille", "del", "banen", "paw", "betale", "fred", "blyant", "folk", "pepper", "utføre", "kanskje", "Peril", "bilde", "piece", "gris", "pigeon", "rør", "sted", "plain", "plan", "planet", "Vennligst", "lomme", "polet", "dårlig", "svin", "port", "muligens", "post", "potet", "stede", "pris", "overskudd", "eiendom", "straffe", "ren", "Formålet", "rask", "kanin", "regn", "rang", "rask", "rotte", "sats", "heller", "klar", "grunnen", "motta", "red", "registrer", "gjenta", "svar", "resten", "ris", "høyre", "ring", "elv", "vei", "stein", "taket", "rom", "root", "tau", "runde", "rute", "rad", "kjøre", "sekk", "sikkerhet", "lønn", "salt", "sand", "skole", "skrike", "sea", "andre", "sikkerhet", "se", "send", "setning", "separat", "september", "alvorlig", "slange", "tjener", "syv", "sytten", "sytti", "kjønn", "shack", "skygge", "aksje", "skarp", "sau", "ark", "butikk", "shore", "kort", "skulder", "sign", "sølv", "siden", "synge", "søster", "seks", "seksten", "sjette", "seksti", "hud", "søvn", "slank", "langsom", "liten", "lukt", "røyke", "glatt", "snake", "snø", "så", "såpe", "myk", "soldat", "såle", "noen", "sønn", "kilde", "sør", "speedy", "skje", "vår", "kvadrat", "stå", "stjerners", "statue", "stjele", "stål", "magen", "stein", "butikken", "story", "merkelig", "stream", "string", "spasertur", "sterk", "sukker", "sum", "sommer", "sol", "Søndag", "søt", "swift", "svømmetur", "bord", "halen", "ta", "temme", "Tall", "smak", "skatt", "te", "rive", "ti", "anbud", "test", "det", "derfor", "de", "tykk", "lår", "ting", "tror", "tredje", "tretten", "tretti", "torn", "tusen", "tråden", "tre", "gjennom", "kaste", "Torsdag", "billett", "slips", "tømmer", "tid", "tinn", "til", "tobakk", "i dag", "tunge", "også", "tann", "byen", "tog", "reise", "tre", "tur", "trøbbel", "bukser", "sant", "bagasjerom", "sannhet", "prøve", "tirsdag", "sving", "tolv", "tjue", "to", "paraply", "onkel", "etter", "ovenpå", "oss", "bruker", "Dalen", "verdifull", "vegetabilsk", "veldig", "fartøy", "visning", "landsby", "besøk", "void", "voyage", "lønn", "lommebok", "servitør", "gå", "veggen", "krig", "se", "vann", "foss", "måte", "velstående", "slitasje", "Onsdag", "uke", "velkommen", "vel", "vest", "whale", "Hva", "hjul", "når", "hvit", "vind", "vin", "fløy", "vinter", "med", "uten", "kvinne", "tre", "Ordet", "arbeid", "verden", "tunet", "år", "gul", "ja", "i går", "ennå", "du", "unge", "null"};
				print("lista No built");
			}
		}else{
			// Caches and parses this list's reply.
			PlayerPrefs.SetString("listaNo",wwwNo.text);
			llenarLista(palabrasNoruego,JSON.Parse(wwwNo.text));
			print("lista No server");
		}
		
		//japones
		WWW wwwJa=new WWW("http://www.obmerel.example/lango/getList.php?lang=ja");
		yield return wwwJa;
		// Same three-way fallback, keyed by listaJa. The built-in entries are romanized.
		if (!string.IsNullOrEmpty(wwwJa.error)){
			if (PlayerPrefs.GetString("listaJa")!=string.Empty){
				llenarLista(palabrasJapones,JSON.Parse(PlayerPrefs.GetString("listaJa")));
				print("lista Ja version");
			}else{
				palabrasJapones=(UnityScript.Lang.Array)(System.Array)new string[]{"a", "fukubu", "shūsa", "deki", "yaku", "jōki", "kaigai de", "totsuzen no", "nai", "gyakutai", "akusento", "ukeireru", "ukeire", "jiko", "dōkō suru", "nashitogeru", "akōdion", "akaunto", "san", "koe te", "kōi", "akushon", "haiyū", "kōkoku", "kuwaeru", "adoresu", "kōkoku", "adobaisu", "adobaisu", "hikōki", "furin", "nochini", "gogo", "sonogo", "futatabi", "nitaishite", "jidai", "saki ni", "enjo", "kūki", "bīru", "eirian", "subete", "hotondo", "ichi nin de", "sudeni", "mata", "gaku", "to", "tenshi", "dōbutsu", "kotae", "appuru", "yaku", "shi tsuki ", "āmu", "āto", "kiji", "hai", "tanomu", "asuparagasu", "roba", "ashisuto", "genzai no tokoro", "kōgeki", "kokoromi", "shusseki suru", "aki", "heikin", "sakeru", "akachan", "bakku", "bēkon", "warui", "baggu", "ginkō", "juhi", "basuketto", "bīchi", "kuchibashi", "kuma", "hige", "utsukushii", "beddo", "hachi", "bīru", "mae", "ushiro", "ika", "shita ni", "jitensha", "ōkii", "hōan", "tori", "nigai", "kuro", "hinan", "kūhaku", "buraindo", "chi", "burūmu", "burū", "bōto", "bodi", "daitan na", "hone", "hon", "futokoro", "bosu", "botoru", "bōru", "bokkusu", "otokonoko", "nō", "buranchi", "yūkan na", "pan", "burēku", "mune", "burijj i", "habahiroi", "ani", "burashi", "baketto", "tatemono", "futan", "moyasu", "bijinesu", "shikashi", "nikuya", "batā", "sayōnara", "kyabetsu", "kyabin", "kō \u200B\u200B[?] ru", "rōsoku", "dekiru", "kyapuchā", "hakobu", "kēsu", "neko", "kyacchi", "chūi", "chēn", "isu", "chōku", "shitsu", "henkō", "kyarakutā", "jūden", "yasui", "chīzu", "cherī", "mune", "chikin", "chīfu", "kodomo", "kyōkai", "tabako", "sākuru", "toshi", "kurasu", "nendo", "kurīn", "meikaku na", "tenin", "kuraianto", "kikō", "kurokku", "fuku", "kumo", "samui", "atsumeru", "karā", "kushi", "ippan teki na", "kanzen na", "jōken", "kōi", "dōi", "kangaeru", "kukku", "dō", "kopī", "kō \u200B\u200B[?] do", "tadashii", "bengoshi", "kuni", "mochiron", "saibansho", "kabā", "kureijī", "kurosu", "gunshū", "zankoku na", "kyūri", "kappu", "kasutamu", "saikuru", "dansu", "kiken", "kiken na", "kurai", "yami", "hizuke", "musume", "yoake", "nichi", "kawaii", "juu ni tsuki", "fukai", "haiboku", "do", "sabaku", "dezain", "shinu", "dairekuto", "byōki", "kyori", "bunkatsu", "ishi", "inu", "roba", "doa", "gimon", "hato", "yume", "doresu", "nomimono", "yotta", "dorai", "hokori", "gimu", "kaku", "washi", "mimi", "chikyū", "higashi", "kantan ni", "kōka", "tamago", "hachi", "juu achi", "zō", "juu ichi", "koyō", "sora no", "owari", "shūryō", "enjin", "jūbun na", "zentai", "fūtō", "erā", "fudōsan", "mitsumori", "yōroppa", "nogareru", "sarani", "ima made ni", "subete no", "mina", "rei", "kōka na", "yūkō kigen ga kireru", "me", "kao", "jijitsu", "kōjō", "kasuka na", "fea", "chūjitsu na", "nise", "kazoku", "wakare", "nōjō", "hayai", "shibō", "chichi", "kyōfu", "hane", "ni tsuki", "fīdo", "nakama", "fecchi", "hatsunetsu", "fīrudo", "juu go", "go-juu", "fairu", "saishū teki ni", "bakkin", "yubi", "kansei shi ta", "kasai", "kaisha", "saisho no", "sakana", "go", "furatto", "furōto", "furoa", "komugiko", "nagare", "hana", "tobu", "kiri", "oritatamu", "fōku", "forō", "ashi", "no tame ni", "chikara", "gaikoku no", "gaikoku jin", "mori", "izen wa", "funsui", "shi ", "juu shi", "dai yon", "furī", "kinyōbi", "yūjin", "yasashii", "kaeru", "kara", "furūtsu", "furu", "gein", "gēmu", "niwa", "gēto", "atsumaru", "yasashii", "getto", "okurimono", "ataeru", "garasu", "mokuhyō", "yagi", "kami", "gōrudo", "yoi", "sayōnara", "gachō", "gurēdo", "budō", "kusa", "gurīsu", "midori", "aisatsu", "jimen", "gādo", "gesuto", "gaido", "otoko", "shūkan", "kami", "hanmā", "te", "hansamu", "hangu", "okoru", "shiawase na", "hādo", "nousagi", "shūkaku", "motte iru", "kare", "heddo", "kenkō", "kiku", "hāto", "netsu", "omoi", "konnichiwa", "tasuke", "kanojo no", "koko ni", "takai", "oka", "hippu", "hitto", "hōrudo", "ana", "shōjiki na", "hachimitsu", "kibō", "uma", "hoteru", "jikan", "ie", "hōhō", "tadashi", "hyaku", "otto", "koya", "watashi", "aisu", "aidea", "byōki", "jūyō", "de", "yūhatsu suru", "kinben na", "anka na", "nyūji", "jūmin", "inku", "insaido", "kyōmibukai", "tetsu", "shima", "ichi tsuki", "shigoto", "sanka suru", "tabi", "yorokobi", "saibankan", "mizusashi", "jūsu", "shichi tsuki", "janpu", "roku tsuki", "tada", "kī", "korosu", "shurui", "ō", "hiza", "naifu", "shitte iru", "mizuumi", "ranpu", "tochi", "gengo", "dai", "saigo", "hōsoku", "namari", "rīdā", "ha", "rīn", "chōyaku", "kawa", "saru", "hidarikiki no", "ashi", "remon", "tegami", "uso", "seikatsu", "hikari", "raitoningu", "no yō na", "rain", "raion", "rippu", "risuto", "sukoshi", "kanzō", "rōdo", "rōfu", "robusutā", "nagai", "mieru", "ai", "utsukushii", "hikui", "chūjitsu na", "shikori", "mashin", "okotte", "zasshi", "san tsuki", "shijō", "mondai", "mattoresu", "kamo shire nai", "tabun", "watashi ni", "shokuji", "shudan", "sokutei", "niku", "kusuri", "miruku", "saishō", "bun", "mirā", "hisan na", "misuto", "machigai", "mikkusu", "getsuyōbi", "okane", "saru", "tsuki", "mūn", "haha", "yama", "mausu", "kuchi", "doro", "kinoko", "neiru", "namae", "semai", "iji no warui", "kokka", "shizen", "hobo", "hitsuyō", "kubi", "hitsuyō", "hari", "kesshite", "atarashii", "shinbun", "tsugi", "suteki na", "yoru", "kyū nin", "juu kyuu", "īe", "kita", "hana", "nōto", "shōsetsu", "juu ichi tsuki", "ima", "kazu", "kango shi", "karasu mugi", "obujekuto", "juu tsuki", "ofisu", "ofusetto", "shibashiba", "oiru", "ichi ", "tamanegi", "nomi", "soto", "baketsu", "itami", "kyūden", "awai", "pantsu", "kami", "paseri", "pāto", "pasu", "ashi", "shiharau", "heiwa", "enpitsu", "hitobito", "koshō", "jikkō suru", "tabun", "kichi", "e", "sakuhin", "buta", "pijon", "paipu", "basho", "heiya", "keikaku", "hikōki", "dōzo", "poketto", "pōru", "mazushii", "butaniku", "pōto", "kotoni yoru to", "posuto", "poteto", "genzai", "kakaku", "rieki", "zaisan", "bassuru", "junsui na", "mokuteki", "kuikku", "usagi", "ame", "ranku", "kyūsoku na", "ratto", "ritsu", "mushiro", "redī", "riyū", "uketoru", "aka", "tōroku", "ripīto", "henshin", "nokori", "bei", "migi", "ringu", "kawa", "dōro", "iwa", "yane", "heya", "rūto", "rōpu", "raundo", "rūto", "kō", "jikkō", "fukuro", "anzen", "kyūyo", "shio", "suna", "gakkō", "himei o ageru", "umi", "dai ni", "sekyuritī", "miru", "sōshin", "bun", "betsu", "ku tsuki", "shinkoku", "hebi", "sā banto", "nana", "juu nana", "nana-juu", "sekkusu", "koya", "kage", "shea", "shāpu", "hitsuji", "shīto", "shoppu", "kaigan", "mijikai", "kata", "kanban", "gin", "kara", "utau", "shimai", "roku", "juu roku", "dai roku", "roku-juu", "hada", "surīpu", "surendā", "osoi", "shō", "kaori", "kemuri", "sumūzu", "hebi", "yuki", "sō", "sekken", "sofuto", "heishi", "yuiitsu", "ikutsu ka no", "musuko", "sōsu", "minami", "supīdī", "supūn", "haru", "hiroba", "sutando", "sutā", "chōzō", "nusumu", "suchīru", "i", "ishi", "mise", "monogatari", "kimyō na", "sutorīmu", "moji retsu", "sanpo", "tsuyoi", "satō", "gōkei", "natsu", "taiyō", "nichiyōbi", "amai", "jinsoku", "oyogu", "tēburu", "tēru", "toru", "kainarasu", "se no takai", "aji", "zei", "ocha", "namida", "juu", "nyūsatsu", "tesuto", "soko", "shitagatte", "karera", "atsui", "momo", "koto", "kangaeru", "dai san", "juu san", "san-juu", "toge", "sensō", "sureddo", "san", "surū", "nageru", "mokuyōbi", "chiketto", "nekutai", "mokuzai", "jikan", "suzu", "e", "tabako", "kyō", "shita", "amarini", "ha", "machi", "ressha", "ryokō", "tsurī", "ryokō", "toraburu", "zubon", "shin", "toranku", "shinjitsu", "tamesu", "kayōbi", "tān", "juu ni", "ni-juu", "ni", "kasa", "oji", "shita", "ni-kai", "watashi tachi", "shiyō", "tani", "kichō", "yasai", "hijō ni", "yōki", "byū", "mura", "hōmon", "kūkan", "kōkai", "chingin", "saifu", "weitā", "aruku", "kabe", "sensō", "miru", "mizu", "taki", "michi", "yūfuku na", "kiru", "suiyōbi", "shū", "kangei", "yoku", "nishi", "kujira", "nani", "hoīru", "toki", "shiro", "kaze", "wain", "uingu", "fuyu", "to tomoni", "nashi", "josei", "mokuzai", "kotoba", "shigoto", "sekai", "niwa", "toshi", "ierō", "hai", "kinō", "mada", "anata", "wakai", "zero"};
				print("lista Ja built");
			}
		}else{
			// Caches and parses this list's reply.
			PlayerPrefs.SetString("listaJa",wwwJa.text);
			llenarLista(palabrasJapones,JSON.Parse(wwwJa.text));
			print("lista Ja server");
		}
		
		//holandes
		WWW wwwHo=new WWW("http://www.obmerel.example/lango/getList.php?lang=nl");
		yield return wwwHo;
		// The request asks for lang=nl and caches under listaHo.
		if (!string.IsNullOrEmpty(wwwHo.error)){
			if (PlayerPrefs.GetString("listaHo")!=string.Empty){
				llenarLista(palabrasHolandes,JSON.Parse(PlayerPrefs.GetString("listaHo")));
				print("lista Ho version");
			}else{
				palabrasHolandes=(UnityScript.Lang.Array)(System.Array)new string[]{"een", "buik", "aberratie", "in staat", "over", "boven", "buitenland", "abrupt", "afwezig", "misbruik", "accent", "accepteren", "aanvaarding", "ongeval", "begeleiden", "volbrengen", "accordeon", "rekening", "zuur", "over", "daad", "actie", "acteur", "advertentie", "toevoegen", "adres", "advertentie", "advies", "adviseren", "vliegtuig", "affaire", "na", "namiddag", "achteraf", "weer", "tegen", "leeftijd", "vooruit", "hulp", "lucht", "bier", "vreemd", "alle", "bijna", "alleen", "al", "ook", "bedrag", "en", "engel", "dier", "antwoord", "appel", "ongeveer", "april", "arm", "kunst", "artikel", "as", "vragen", "asperge", "ezel", "helpen", "thans", "aanval", "poging", "bijwonen", "herfst", "gemiddelde", "vermijden", "baby", "terug", "spek", "slecht", "zak", "bank", "schors", "mand", "strand", "snavel", "dragen", "baard", "mooi", "bed", "honingbij", "bier", "voor", "achter", "onder", "onder", "fiets", "groot", "rekening", "vogel", "bitter", "zwart", "schuld", "blank", "blind", "bloed", "bloeien", "blauw", "boot", "lichaam", "stoutmoedig", "bot", "boek", "boezem", "baas", "fles", "kom", "doos", "jongen", "hersenen", "tak", "dapper", "brood", "breken", "borst", "brug", "breed", "broer", "borstel", "emmer", "gebouw", "last", "brandwond", "bedrijf", "maar", "slager", "boter", "doei", "kool", "cabine", "roep", "kaars", "in staat", "vangen", "dragen", "geval", "kat", "vangst", "voorzichtigheid", "keten", "stoel", "krijt", "kamer", "verandering", "karakter", "laden", "goedkoop", "kaas", "kers", "borst", "kip", "chef", "kind", "kerk", "sigaret", "cirkel", "stad", "klasse", "klei", "schoon", "duidelijk", "klerk", "cliënt", "klimaat", "klok", "kleren", "wolk", "koud", "verzamelen", "kleur", "kam", "gemeenschappelijk", "compleet", "voorwaarde", "gedrag", "toestemming", "overwegen", "kok", "koper", "kopie", "koord", "juist", "raad", "land", "cursus", "rechtbank", "dekking", "gek", "oversteken", "menigte", "wreed", "komkommer", "beker", "gewoonte", "cyclus", "dans", "gevaar", "gevaarlijk", "donker", "duisternis", "datum", "dochter", "dageraad", "dag", "lieve", "december", "diep", "nederlaag", "graad", "woestijn", "ontwerp", "sterven", "direct", "ziekte", "afstand", "verdelen", "dokter", "hond", "ezel", "deur", "twijfel", "duif", "dromen", "kleding", "drank", "dronken", "droog", "stof", "plicht", "elk", "adelaar", "oor", "aarde", "oosten", "gemakkelijk", "effect", "ei", "acht", "achttien", "olifant", "elf", "dienst", "leeg", "einde", "einde", "motor", "genoeg", "geheel", "envelop", "fout", "landgoed", "raming", "Europa", "ontwijken", "zelfs", "ooit", "iedere", "iedereen", "voorbeeld", "duur", "vervallen", "oog", "gezicht", "feit", "fabriek", "flauw", "eerlijk", "trouw", "vals", "familie", "afscheid", "boerderij", "snel", "vet", "vader", "angst", "veer", "februari", "voeden", "kameraad", "halen", "koorts", "veld", "vijftien", "vijftig", "bestand", "eindelijk", "fijn", "vinger", "afgewerkt", "brand", "firma", "eerste", "vis", "vijf", "flat", "vlotter", "vloer", "meel", "stromen", "bloem", "vliegen", "mist", "vouwen", "mensen", "volgen", "voet", "voor", "kracht", "buitenlands", "buitenlander", "bos", "vroeger", "fontein", "vier", "veertien", "vierde", "gratis", "vrijdag", "vriend", "vriendelijk", "kikker", "van", "fruit", "vol", "krijgen", "spel", "tuin", "gate", "verzamelen", "zacht", "krijgen", "gift", "geven", "glas", "doel", "geit", "god", "goud", "goed", "afscheid", "gans", "graad", "druif", "gras", "vet", "groen", "groet", "grond", "bewaker", "gast", "leiden", "kerel", "gewoonte", "haar", "hamer", "hand", "knap", "hangen", "gebeuren", "gelukkig", "hard", "haas", "oogst", "hebben", "hij", "hoofd", "gezond", "horen", "hart", "warmte", "zwaar", "hallo", "helpen", "haar", "hier", "hoog", "heuvel", "heup", "hit", "houden", "gat", "eerlijk", "honing", "hopen", "paard", "hotel", "uur", "huis", "hoe", "echter", "honderd", "echtgenoot", "hut", "ik", "ijs", "idee", "ziekte", "belangrijk", "in", "induceren", "vlijtig", "goedkoop", "zuigeling", "inwoner", "inkt", "binnen", "interessant", "ijzer", "eiland", "januari", "baan", "toetreden tot", "reis", "vreugde", "rechter", "kruik", "sap", "juli", "sprong", "juni", "gewoon", "sleutel", "doden", "soort", "koning", "knie", "mes", "weten", "meer", "lamp", "land", "taal", "groot", "laatste", "wet", "leiden", "leider", "blad", "leunen", "sprong", "leer", "vertrekken", "lefty", "been", "citroen", "brief", "leugen", "leven", "licht", "bliksem", "zoals", "lijn", "leeuw", "lip", "lijst", "weinig", "lever", "belasting", "brood", "kreeft", "lang", "kijken", "liefde", "heerlijk", "laag", "trouw", "klomp", "machine", "gek", "tijdschrift", "mars", "markt", "aangelegenheid", "matras", "kunnen", "misschien", "me", "maaltijd", "middelen", "meten", "vlees", "geneeskunde", "melk", "minimum", "minuut", "spiegel", "ellendig", "mist", "fout", "mengen", "maandag", "geld", "aap", "maand", "maan", "moeder", "berg", "muis", "mond", "modder", "paddestoel", "nagel", "naam", "smal", "smerig", "natie", "natuur", "bijna", "noodzakelijk", "nek", "moeten", "naald", "nooit", "nieuw", "krant", "volgende", "mooi", "nacht", "negen", "negentien", "geen", "noorden", "neus", "noot", "roman", "November", "nu", "aantal", "verpleegster", "haver", "object", "oktober", "kantoor", "compenseren", "vaak", "olie", "een", "ui", "alleen", "buiten", "emmer", "pijn", "paleis", "bleek", "broek", "papier", "peterselie", "deel", "pad", "poot", "betalen", "vrede", "potlood", "mensen", "peper", "uitvoeren", "misschien", "gevaar", "afbeelding", "stuk", "varken", "duif", "pijp", "plaats", "vlakte", "plan", "vliegtuig", "alstublieft", "zak", "paal", "arm", "varkensvlees", "haven", "mogelijk", "post", "aardappel", "aanwezig", "prijs", "winst", "eigendom", "straffen", "zuiver", "doel", "snel", "konijn", "regen", "rang", "snel", "rat", "tarief", "eerder", "klaar", "reden", "ontvangen", "rood", "registreren", "herhaling", "antwoorden", "rest", "rijst", "rechts", "ring", "rivier", "weg", "rots", "dak", "kamer", "wortel", "touw", "ronde", "route", "rij", "lopen", "zak", "veiligheid", "salaris", "zout", "zand", "school", "schreeuw", "zee", "tweede", "veiligheid", "zien", "sturen", "zin", "apart", "september", "ernstig", "serpent", "dienaar", "zeven", "zeventien", "zeventig", "seks", "keet", "schaduw", "aandeel", "scherp", "schapen", "vel", "winkel", "oever", "kort", "schouder", "teken", "zilver", "sinds", "zingen", "zus", "zes", "zestien", "zesde", "zestig", "huid", "slaap", "slank", "langzaam", "klein", "geur", "roken", "glad", "slang", "sneeuw", "dus", "zeep", "zacht", "soldaat", "zool", "sommige", "zoon", "bron", "zuiden", "snel", "lepel", "voorjaar", "plein", "staan", "ster", "standbeeld", "stelen", "staal", "maag", "steen", "winkel", "verhaal", "vreemd", "stroom", "snaar", "wandeling", "sterk", "suiker", "som", "zomer", "zon", "zondag", "zoet", "gierzwaluw", "zwemmen", "tafel", "staart", "nemen", "temmen", "hoog", "smaak", "belasting", "thee", "scheuren", "tien", "tender", "test", "er", "daarom", "ze", "dik", "dij", "ding", "denken", "derde", "dertien", "dertig", "doorn", "duizend", "draad", "drie", "door", "gooien", "donderdag", "ticket", "binden", "hout", "tijd", "tin", "aan", "tabak", "vandaag", "tong", "ook", "tand", "stad", "trein", "reizen", "boom", "reis", "moeite", "broek", "waar", "romp", "waarheid", "proberen", "dinsdag", "beurt", "twaalf", "twintig", "twee", "paraplu", "oom", "onder", "naar boven", "ons", "gebruiken", "dal", "waardevol", "groente", "zeer", "vaartuig", "uitzicht", "dorp", "bezoek", "leegte", "reis", "loon", "portemonnee", "kelner", "lopen", "muur", "oorlog", "horloge", "water", "waterval", "manier", "rijk", "dragen", "woensdag", "week", "welkom", "goed", "west", "walvis", "wat", "wiel", "wanneer", "wit", "wind", "wijn", "vleugel", "winter", "met", "zonder", "vrouw", "hout", "woord", "werk", "wereld", "yard", "jaar", "geel", "ja", "gisteren", "nog", "u", "jong", "nul"};
				print("lista Ho built");
			}
		}else{
			// Caches and parses this list's reply.
			PlayerPrefs.SetString("listaHo",wwwHo.text);
			llenarLista(palabrasHolandes,JSON.Parse(wwwHo.text));
			print("lista Ho server");
		}
		
		//portugues
		WWW wwwPo=new WWW("http://www.obmerel.example/lango/getList.php?lang=pt");
		yield return wwwPo;
		// The request asks for lang=pt and caches under listaPo.
		if (!string.IsNullOrEmpty(wwwPo.error)){
			if (PlayerPrefs.GetString("listaPo")!=string.Empty){
				llenarLista(palabrasPortugues,JSON.Parse(PlayerPrefs.GetString("listaPo")));
				print("lista Po version");
			}else{
				palabrasPortugues=(UnityScript.Lang.Array)(System.Array)new string[]{"uma", "abdômen", "aberração", "capaz", "sobre", "acima", "no exterior", "abrupto", "ausente", "abuso", "sotaque", "aceitar", "aceitação", "acidente", "acompanhar", "realizar", "acordeão", "conta", "ácido", "transversalmente", "ato", "ação", "ator", "anúncio", "adicionar", "endereço", "anúncio", "conselho", "aconselhar", "avião", "assunto", "depois", "tarde", "depois", "novamente", "contra", "idade", "à frente", "ajuda", "ar", "cerveja", "alienígena", "tudo", "quase", "sozinho", "já", "também", "quantidade", "e", "anjo", "animal", "resposta", "maçã", "aproximadamente", "abril", "braço", "arte", "artigo", "cinza", "perguntar", "espargos", "burro", "auxiliar", "no presente", "ataque", "tentativa", "assistir", "outono", "média", "evitar", "bebê", "de volta", "bacon", "ruim", "saco", "banco", "casca", "cesta", "praia", "bico", "suportar", "barba", "belo", "cama", "abelha", "cerveja", "antes", "atrás", "abaixo", "sob", "bicicleta", "grande", "projeto de lei", "pássaro", "amargo", "preto", "culpa", "em branco", "cego", "sangue", "flor", "azul", "barco", "corpo", "negrito", "osso", "livro", "seio", "patrão", "garrafa", "tigela", "caixa", "menino", "cérebro", "ramo", "valente", "pão", "pausa", "peito", "ponte", "amplo", "irmão", "escova", "balde", "edifício", "fardo", "queimar", "negócio", "mas", "açougueiro", "manteiga", "tchau", "repolho", "cabine", "chamada", "vela", "capaz", "captura", "transportar", "caso", "gato", "captura", "cautela", "cadeia", "cadeira", "giz", "câmara", "mudança", "caráter", "cobrar", "barato", "queijo", "cereja", "peito", "frango", "chefe", "criança", "igreja", "cigarro", "círculo", "cidade", "classe", "argila", "limpo", "claro", "escriturário", "cliente", "clima", "relógio", "roupa", "nuvem", "frio", "coletar", "cor", "pente", "comum", "completo", "condição", "conduta", "consentimento", "considerar", "cozinheiro", "cobre", "cópia", "cordão", "correto", "conselho", "país", "curso", "tribunal", "cobertura", "louco", "atravessar", "multidão", "cruel", "pepino", "copo", "personalizado", "ciclo", "dança", "perigo", "perigoso", "escuro", "escuridão", "data", "filha", "madrugada", "dia", "caro", "dezembro", "profundo", "derrota", "grau", "deserto", "projeto", "morrer", "direto", "doença", "distância", "dividir", "médico", "cão", "burro", "porta", "dúvida", "pomba", "sonhar", "vestido", "bebida", "bêbado", "seca", "poeira", "dever", "cada", "águia", "ouvido", "terra", "leste", "fácil", "efeito", "ovo", "oito", "dezoito", "elefante", "onze", "empregar", "vazio", "final", "fim", "motor", "suficiente", "inteiro", "envelope", "erro", "propriedade", "estimativa", "Europa", "evadir", "mesmo", "sempre", "cada", "todo o mundo", "exemplo", "caro", "expirar", "olho", "face", "fato", "fábrica", "desmaio", "feira", "fiel", "falso", "família", "despedida", "fazenda", "rápido", "gordura", "pai", "medo", "pena", "fevereiro", "alimentação", "companheiro", "buscar", "febre", "campo", "quinze", "cinqüenta", "arquivo", "finalmente", "multa", "dedo", "acabado", "fogo", "empresa", "primeiro", "peixe", "cinco", "apartamento", "flutuador", "piso", "farinha", "fluir", "flor", "voar", "nevoeiro", "dobrar", "povo", "seguir", "pé", "para", "força", "estrangeiro", "estrangeiro", "floresta", "antigamente", "fonte", "quatro", "catorze", "quarto", "livre", "sexta-feira", "amigo", "amigável", "sapo", "a partir de", "fruto", "completo", "ganhar", "jogo", "jardim", "portão", "reunir", "suave", "obter", "presente", "dar", "vidro", "objetivo", "cabra", "deus", "ouro", "bom", "adeus", "ganso", "grau", "uva", "grama", "graxa", "verde", "saudação", "terreno", "guarda", "convidado", "orientar", "cara", "hábito", "cabelo", "martelo", "mão", "bonito", "declive", "acontecer", "feliz", "difícil", "lebre", "colheita", "ter", "ele", "cabeça", "saudável", "ouvir", "coração", "calor", "pesado", "Olá", "ajudar", "seu", "aqui", "alto", "colina", "quadril", "acertar", "segurar", "buraco", "honesto", "mel", "esperança", "cavalo", "hotel", "hora", "casa", "como", "contudo", "cem", "marido", "cabana", "Eu", "gelo", "idéia", "doença", "importante", "em", "induzir", "diligente", "barato", "infantil", "habitante", "tinta", "dentro", "interessante", "ferro", "ilha", "janeiro", "trabalho", "juntar", "jornada", "alegria", "juiz", "jarro", "suco", "julho", "salto", "junho", "justo", "chave", "matar", "tipo", "rei", "joelho", "faca", "saber", "lago", "lâmpada", "terra", "língua", "grande", "último", "lei", "conduzir", "líder", "folha", "inclinar", "salto", "couro", "deixar", "canhoto", "perna", "limão", "carta", "mentira", "vida", "luz", "relâmpago", "como", "linha", "leão", "lábio", "lista", "pouco", "fígado", "carga", "pão", "lagosta", "longo", "olhar", "amor", "encantador", "baixo", "leal", "protuberância", "máquina", "louco", "revista", "marcha", "mercado", "assunto", "colchão", "poder", "talvez", "me", "refeição", "meios", "medir", "carne", "medicina", "leite", "mínimo", "minuto", "espelho", "miserável", "névoa", "erro", "misturar", "segunda-feira", "dinheiro", "macaco", "mês", "lua", "mãe", "montanha", "mouse", "boca", "lama", "cogumelo", "prego", "nome", "estreito", "desagradável", "nação", "natureza", "quase", "necessário", "pescoço", "necessidade", "agulha", "nunca", "novo", "jornal", "próximo", "agradável", "noite", "nove", "dezenove", "não", "norte", "nariz", "nota", "novela", "novembro", "agora", "número", "enfermeira", "aveia", "objeto", "outubro", "escritório", "compensar", "freqüentemente", "óleo", "um", "cebola", "só", "fora", "balde", "dor", "palácio", "pálido", "calças", "papel", "salsa", "parte", "caminho", "pata", "pagar", "paz", "lápis", "pessoas", "pimenta", "realizar", "talvez", "perigo", "quadro", "peça", "porco", "pombo", "tubo", "lugar", "planície", "plano", "avião", "por favor", "bolso", "pólo", "pobre", "carne de porco", "porto", "possivelmente", "cargo", "batata", "presente", "preço", "lucro", "propriedade", "punir", "puro", "propósito", "rápido", "coelho", "chuva", "categoria", "rápido", "rato", "taxa", "mais", "pronto", "razão", "receber", "vermelho", "registrar", "repetição", "responder", "resto", "arroz", "direito", "anel", "rio", "estrada", "rocha", "telhado", "quarto", "raiz", "corda", "volta", "rota", "linha", "executar", "saco", "segurança", "salário", "sal", "areia", "escola", "gritar", "mar", "segundo", "segurança", "ver", "enviar", "sentença", "separado", "setembro", "sério", "serpente", "servo", "sete", "dezessete", "setenta", "sexo", "cabana", "sombra", "ação", "forte", "ovelha", "folha", "loja", "costa", "curto", "ombro", "sinal", "prata", "desde", "cantar", "irmã", "seis", "dezesseis", "sexto", "sessenta", "pele", "sono", "delgado", "lento", "pequeno", "cheiro", "fuma", "suave", "cobra", "neve", "assim", "sabão", "suave", "soldado", "único", "alguns", "filho", "fonte", "sul", "célere", "colher", "primavera", "quadrado", "suporte", "estrela", "estátua", "roubar", "aço", "estômago", "pedra", "loja", "história", "estranho", "córrego", "corda", "volta", "forte", "açúcar", "soma", "verão", "sol", "domingo", "doce", "rápido", "natação", "mesa", "cauda", "tomar", "domar", "alto", "gosto", "imposto", "chá", "lágrima", "dez", "tenro", "teste", "lá", "portanto", "eles", "grosso", "coxa", "coisa", "pensar", "terceiro", "treze", "trinta", "espinho", "mil", "fio", "três", "através", "jogar", "quinta-feira", "bilhete", "amarrar", "madeira", "tempo", "estanho", "para", "tabaco", "hoje", "língua", "também", "dente", "cidade", "trem", "viagem", "árvore", "viagem", "dificuldade", "calças", "verdadeiro", "tronco", "verdade", "tentar", "terça-feira", "vez", "doze", "vinte", "dois", "guarda-chuva", "tio", "em", "em cima", "nós", "usar", "vale", "valioso", "vegetal", "muito", "navio", "vista", "aldeia", "visita", "vazio", "viagem", "salário", "carteira", "garçom", "andar", "parede", "guerra", "observar", "água", "cachoeira", "maneira", "rico", "desgaste", "quarta-feira", "semana", "bem-vindo", "bem", "oeste", "baleia", "o que", "roda", "quando", "branco", "vento", "vinho", "asa", "inverno", "com", "sem", "mulher", "madeira", "palavra", "trabalho", "mundo", "quintal", "ano", "amarelo", "sim", "ontem", "ainda", "você", "jovem", "zero"};
				print("lista Po built");
			}
		}else{
			// Caches and parses this list's reply.
			PlayerPrefs.SetString("listaPo",wwwPo.text);
			llenarLista(palabrasPortugues,JSON.Parse(wwwPo.text));
			print("lista Po server");
		}
		
		//esperanto
		WWW wwwEp=new WWW("http://www.obmerel.example/lango/getList.php?lang=eo");
		yield return wwwEp;
		// The request asks for lang=eo and caches under listaEp, the last of the ten.
		if (!string.IsNullOrEmpty(wwwEp.error)){
			if (PlayerPrefs.GetString("listaEp")!=string.Empty){
				llenarLista(palabrasEsperanto,JSON.Parse(PlayerPrefs.GetString("listaEp")));
				print("lista Ep version");
			}else{
				palabrasEsperanto=(UnityScript.Lang.Array)(System.Array)new string[]{"unu", "ventro", "aberacio", "kapabla", "pri", "supre", "ekstere", "abrupta", "foresti", "misuzon", "akcento", "akcepti", "akcepto", "akcidento", "akompani", "atingi", "akordiono", "konton", "acida", "tra", "agado", "agado", "aktoro", "ad", "aldoni", "direkto", "publikeco", "konsilon", "konsilas", "ebeno", "afero", "poste", "ptm", "poste", "denove", "kontraŭ", "aĝo", "antaŭen", "helpi", "aero", "biero", "alien", "cxiuj", "preskaŭ", "nur", "jam", "ankaŭ", "kvanto", "kaj", "anĝelo", "besto", "respondo", "pomon", "ch", "aprilo", "brako", "arto", "artikolo", "cindro", "demandi", "asparagoj", "azeno", "ĉeesti", "for", "atako", "provu", "partopreni", "fali", "mezumo", "eviti", "bebo", "dorso", "lardo", "malbona", "sako", "banko", "arboŝelo", "korbo", "plaĝo", "beko", "toleri", "barbo", "bela", "lito", "abelo", "biero", "antaŭe", "dorso", "malsupren", "pli sube", "biciklo", "granda", "konton", "birdo", "maldolĉa", "nigra", "fault", "blanka", "blinda", "sango", "flori", "blua", "boato", "korpo", "aŭdaca", "osto", "libro", "brusto", "estro", "botelo", "bovlo", "skatolo", "knabo", "cerbo", "branĉo", "kuraĝa", "pano", "ripozi", "brusto", "ponto", "larĝa", "frato", "peniko", "cuvette", "konstruaĵo", "kusxigxis", "bruli", "negoco", "sed", "buĉisto", "butero", "adiaŭ", "brasiko", "fiakro", "voki", "kandelo", "kapabla", "kapti", "porti", "kazo", "kato", "kapti", "singardemo", "ĉeno", "seĝo", "kreto", "ĉambro", "interŝanĝon", "karaktero", "receivables", "malmultekosta", "fromaĝo", "ĉerizo", "brusto", "kokino", "kapitano", "infano", "preĝejo", "cigaredo", "rondo", "urbo", "klaso", "argilo", "purigi", "klara", "oficiala", "kliento", "klimaton", "horloĝo", "vestoj", "nubo", "malvarma", "kolekti", "koloro", "kombi", "komuna", "finas", "kondiĉo", "konduto", "konsentu", "konsideri", "kuirado", "kupro", "ekzemplero", "ŝnureto", "korekta", "konsilas", "lando", "kurso", "korto", "kovri", "freneza", "transiri", "amaso", "kruela", "kukumon", "taso", "kutime", "biciklo", "danco", "danĝero", "danĝera", "malhela", "mallumon", "dato", "filino", "malsupren", "tago", "kara", "decembro", "profunda", "malvenko", "grado", "dezerto", "dezajno", "mortu", "rekta", "malsano", "distanco", "dividi", "doktoro", "hundo", "azeno", "pordo", "dubo", "kolombon", "sonĝi", "vesti", "trinki", "ebria", "seka", "polvo", "devo", "ĉiu", "aglo", "aŭdis", "tero", "ĉi", "facila", "efekto", "ovo", "ok", "dek ok", "elefanto", "unufoje", "dungita", "vakuo", "finiĝi", "ending", "maŝino", "sufiĉa", "entute", "pri", "eraro", "grundo", "kalkuli", "eŭropo", "eskapi", "vespero", "eterne", "ĉiu", "ĉiuj", "petskribon", "multekosta", "elspiri", "okulo", "vizaĝo", "faris", "fabriko", "sveno", "foiro", "fidela", "malvero", "familio", "adiaŭa", "bieno", "rapida", "graso", "patro", "timo", "plumo", "februaro", "nutri", "kompaniano", "serĉon", "febro", "kampo", "dek kvin", "kvindek", "rekordo", "fine", "delikata", "fingro", "kompletigita", "fajro", "signumo", "unua", "fiŝo", "kvin", "ebeno", "flosi", "planko", "faruno", "kuranta", "floro", "flugi", "nebulo", "faldoj", "popolo", "sekvi", "piedo", "por", "forto", "mi fremdaj", "fremda", "arbaro", "antaŭe", "tiparo", "kvar", "dek kvar", "ĉambro", "libera", "vendredo", "amiko", "amika", "rano", "de", "frukto", "plena", "gajni", "ludo", "ĝardeno", "portalo", "kolekti", "gentile", "akiri", "donaco", "doni", "glaso", "celon", "kapro", "dio", "oro", "bona", "adiaŭ", "ansero", "grado", "vinbero", "herbo", "graso", "verda", "saluto", "planko", "gvardio", "gastiganto", "gvidi", "viro", "kutimo", "hararo", "martelo", "manon", "simpatia", "pendigu", "okazi", "feliĉa", "malmola", "leporo", "rikolto", "havas", "li", "kapo", "sana", "aŭskulti", "koro", "varmo", "peza", "saluton", "helpi", "ŝi", "vojaĝantoj", "alta", "monteto", "kokso", "batis", "subteni", "truo", "sincera", "mielo", "esperas", "ĉevalo", "hotelo", "horo", "domo", "tia", "tamen", "cent", "edzo", "kabano", "mi", "glacio", "ideo", "malsano", "grava", "i", "indukti", "laboristo", "malmultekosta", "infana", "logxanto", "inko", "enen", "interesa", "fero", "insulo", "januaro", "laboron", "aliĝi", "libroj", "gxojo", "juĝisto", "bokalo", "suko", "julio", "salti", "junio", "nur", "ŝlosilo", "mortigi", "bonkora", "reĝo", "genuo", "tranĉilo", "scii", "lago", "lampo", "tero", "lingvo", "granda", "fine", "leĝon", "konduki", "ĉefo", "folio", "appoggiarsi", "salti", "ledo", "eliri", "forlasis", "kruro", "citrono", "litero", "mensogo", "vivo", "lumo", "fulmo", "plaĉas", "linio", "leono", "lipo", "listo", "malgranda", "hepato", "ŝarĝo", "pano", "omaro", "longa", "vidpunkto", "ami", "ama", "malalta", "lojala", "ŝvelaĵo", "maŝino", "kolera", "revuo", "marto", "merkato", "afero", "matraco", "majo", "eble", "mi", "manĝaĵo", "signifas", "mezuri", "viando", "medicino", "lakto", "minimuma", "minuton", "spegulo", "mizera", "nebulo", "eraro", "miksu", "lundon", "monon", "simio", "monato", "luno", "patrino", "monto", "muso", "buŝo", "koto", "fungo", "najlo", "nomas", "mallarĝa", "naŭza", "nacio", "naturo", "preskaŭ", "necesa", "kolo", "bezonas", "nadlo", "eterne", "denove", "gazeto", "sekvis", "agrabla", "nokto", "naŭ", "dek naŭ", "ne", "nordo", "nazon", "noti", "denove", "novembro", "for", "nombro", "flegistinon", "aveno", "objekto", "oktobro", "oficejo", "kompensi", "ofte", "oleo", "unu", "cepo", "nur", "ekstere", "sitelo", "doloro", "palaco", "pala", "pantalonoj", "papero", "petroselo", "partio", "pado", "paw", "pagi", "paco", "krajono", "popolo", "pipro", "plenumi", "eble", "danĝero", "bildo", "partio", "porko", "kolombo", "pipon", "ejo", "ebenaĵon", "planon", "ebeno", "bonvolu", "poŝo", "poluso", "malriĉa", "porko", "haveno", "eble", "retpoŝto", "terpomo", "ĉeestanta", "prezo", "profito", "propraĵo", "puni", "cxasta", "intenco", "rapida", "kuniklo", "pluvo", "gamo", "rapida", "rato", "intereso", "prefere", "preta", "kialo", "ricevi", "ruĝa", "numerplato", "ripeti", "respondo", "ripozi", "rizo", "korekta", "ringo", "rivero", "vojon", "rock", "tegmento", "ĉambro", "radiko", "ŝnuro", "rondaj", "itinero", "vico", "kuri", "sako", "sekureco", "salajro", "salo", "sablo", "lernejo", "krii", "maro", "sekundo", "sekureco", "vidpunkto", "sendi", "preĝado", "disigita", "septembro", "serioze", "serpento", "sklavo", "sep", "dek sep", "sepdek", "sekso", "kabano", "ombro", "partio", "akra", "ŝafo", "folio", "vendejo", "marbordo", "mallonga", "ŝultro", "signalo", "arĝento", "el", "kanti", "fratino", "ses", "dek ses", "sesa", "sesdek", "haŭto", "dormo", "svelta", "koncedas", "malgranda", "flaras", "fumado", "mola", "serpento", "negxo", "tiel", "sapo", "mola", "soldato", "nur", "iu", "filo", "tiparo", "sudo", "rapida", "kulero", "printempo", "kvadrato", "stari", "stelo", "statuo", "ŝteli", "ŝtalo", "stomako", "ŝtono", "vendejo", "historio", "stranga", "kuranta", "ŝnuro", "rajdi", "forta", "sukero", "sumo", "somero", "sol", "dimanĉo", "dolĉa", "rapida", "suprennagxis", "tablo", "vosto", "preni", "subigi", "alta", "gustumi", "imposto", "teo", "larmo", "dekobla", "mola", "pruvo", "tie", "sekve", "ili", "dika", "femuro", "afero", "pensas", "tria", "dek tri", "tridek", "spino", "mil", "fadeno", "tri", "tra", "spino", "ĵaŭdo", "bileto", "ligi", "lignon", "tempo", "povas", "a", "tabako", "hodiaŭ", "lingvo", "ankaŭ", "dento", "popolo", "trajno", "vojaĝi", "arbo", "libroj", "problemo", "pantalonoj", "vera", "trunko", "veron", "provu", "mardo", "turni", "dek du", "dudek", "du", "ombrelo", "onklo", "pli sube", "supre", "ni", "uzi", "valo", "valora", "planto", "tre", "vazo", "vidpunkto", "vilagxo", "viziti", "vakuo", "libroj", "salajro", "monujo", "kelnero", "marŝi", "muro", "milito", "horloĝo", "akvo", "akvofalo", "vojon", "riĉulo", "vesti", "merkredo", "semajno", "bonvena", "delikata", "okcidento", "baleno", "kial", "rado", "kiam", "blanka", "vento", "vino", "ala", "vintro", "kun", "sen", "virino", "lignon", "vorto", "laboron", "mondon", "jardo", "jaro", "flava", "se", "hieraŭ", "ankoraŭ", "via", "juna viro", "nulo"};
				print("lista Ep built");
			}
		}else{
			// Caches and parses the last list's reply.
			PlayerPrefs.SetString("listaEp",wwwEp.text);
			llenarLista(palabrasEsperanto,JSON.Parse(wwwEp.text));
			print("lista Ep server");
		}
		
		// The English list's length is used as the word count for all languages. Restart relies on
		// the lists being the same length and aligned by position.
		palabrasTotales=palabrasEnglish.length;
		print("palabras totales:"+palabrasEnglish.length);
		// Raised only here, after every list has been filled by one of the three sources.
		listasPalabrasCargadas=true;
		// Zeroed together with the loaded flag, marking that loading is complete.
		offSetStart=0;
		
		// Hides the loading sign by moving it to y = 1000, the same off-screen parking used
		// elsewhere.
		var posLoading=GameObject.Find("loadingWords").transform.position;
		posLoading.y=1000;
		GameObject.Find("loadingWords").transform.position=posLoading;
		
		// Waits one more frame before the coroutine ends.
		yield return null;
	}
		
}
