/*
 * Draws the screen where the player's known and practice languages are confirmed, using Unity's
 * immediate-mode OnGUI. While the static flag guiOpenIdiomaEstudiar is true it shows an icon,
 * score.energia, two question labels, and Continue and Back buttons whose captions come from
 * inicio. Continue rejects the choice with an error sound if a known or practice choice is missing
 * or one language is both; otherwise it hides this screen, opens the help screen, swaps
 * backgrounds and asks downloaded voice packs to load. Back returns to the start screen. Screens
 * are hidden by moving their objects to x = 100 or -100 rather than disabling them.
 */
using UnityEngine;


      
	
public class idiomaEstudiar : MonoBehaviour 

{
	public Texture2D guiTextureE;
	/// <summary>
	/// Shared by every instance; inicio and mensajeFinal set it true to show this screen, and both
	/// buttons here clear it.
	/// </summary>
	static public bool guiOpenIdiomaEstudiar = false;
	
	public GUISkin theSkin;
	public GUIStyle style;
	public GUIStyle style2;
	public GUIStyle botonStyle;
	public bool vIt = false;
	public bool vJa = false;
	public bool vPt = false;
	public bool vEp = false;
	public bool vNo = false;
	public bool vDe = false;
	public bool vNl = false;
	public bool vFr = false;
	public bool vEs = false;
	public bool vEn = false;
	public bool yaIt = false;
	public bool yaJa = false;
	public bool yaPt = false;
	public bool yaEp = false;
	public bool yaNo = false;
	public bool yaDe = false;
	public bool yaNl = false;
	public bool yaFr = false;
	public bool yaEs = false;
	public bool yaEn = false;
	
	static public string labelPregunta1;
	static public string labelPregunta2;
	/// <summary>
	/// Known-language flags are paired with the matching practicar flag in the Continue check,
	/// which refuses any language set in both.
	/// </summary>
	static public bool conocidoEspanol = false;
	static public bool conocidoEnglish = false;
	/// <summary>
	/// Continue is refused while this or banderaPracticar is false.
	/// </summary>
	static public bool banderaConocida = false;
	static public bool conocidoNoruego = false;
	static public bool conocidoFrances = false;
	static public bool conocidoAleman = false;
	static public bool conocidoItaliano = false;
	static public bool conocidoJapones = false;
	static public bool conocidoPortugues = false;
	static public bool conocidoHolandes = false;
	static public bool conocidoEsperanto = false;
	static public bool practicarEspanol = false;
	static public bool practicarEnglish = false;
	static public bool banderaPracticar = false;
	
	static public bool practicarNoruego = false;
	static public bool practicarFrances= false;
	static public bool practicarAleman = false;
	static public bool practicarItaliano = false;
	static public bool practicarJapones = false;
	static public bool practicarPortugues = false;
	static public bool practicarHolandes = false;
	static public bool practicarEsperanto = false;
	
	/// <summary>
	/// Starts at x = 100, keeping y, so the screen's world objects stay out of view until inicio or
	/// mensajeFinal moves it to the origin.
	/// </summary>
	public void Start () 
	
	{
	   	var posIdioma =  transform.position;
		posIdioma.x = 100;
		 transform.position = posIdioma;
	}
	
	public void OnGUI()
	
	{
		// Font sizes are recomputed every GUI pass from the current screen, so they follow
		// resolution changes; at 1080 px high the button font is (int)(0.08 * 1080) = 86.
		botonStyle.fontSize = (int)(0.08f*Screen.height);
		GUI.skin = theSkin;
		
		style.fontSize = (int)(0.04f*Screen.width);

		style2.fontSize = (int)(0.06f*Screen.width);
		if(guiOpenIdiomaEstudiar)
		{
			GUI.Label(new Rect(0.465f*Screen.width, 0*Screen.height, 0.07f*Screen.width, 0.07f*Screen.width), guiTextureE);
			// Concatenating onto string.Empty turns the numeric score.energia into label text.
			GUI.Label(new Rect (0.3f*Screen.width, 0.1f*Screen.height, 0.4f*Screen.width, 0.1f*Screen.width), string.Empty + score.energia, style2);
			GUI.Label(new Rect (Screen.width/2 - Screen.width/3, Screen.height/5.1f, Screen.width/1.5f, 100), labelPregunta1, style);
			GUI.Label(new Rect (Screen.width/2 - Screen.width/3, Screen.height/2.3f, Screen.width/1.5f, 100), labelPregunta2, style);
		
		if (GUI.Button (new Rect(0.52f*Screen.width, 0.7f*Screen.height, 0.2f*Screen.width, 0.09f*Screen.width), inicio.botonContinue, botonStyle)) {
            // loadingVoices moves to y = 5.4 on every Continue press, before the choice is
            // checked.
            var posVoices = GameObject.Find("loadingVoices").transform.position;
            posVoices.y = 5.4f;
            GameObject.Find("loadingVoices").transform.position = posVoices;
			
			// Known English with practice English plays the error sound; known Spanish with
			// practice English passes, provided both bandera flags are true.
			if((conocidoEspanol && practicarEspanol) || (conocidoEnglish && practicarEnglish) || (conocidoNoruego && practicarNoruego) || (conocidoFrances && practicarFrances) || (conocidoAleman && practicarAleman) || (conocidoItaliano && practicarItaliano) || (conocidoJapones && practicarJapones) || (conocidoPortugues && practicarPortugues) || (conocidoHolandes && practicarHolandes) || (conocidoEsperanto && practicarEsperanto) || (!banderaConocida || !banderaPracticar))
			{
			GameObject.Find("soundIncorrecta").audio.Play();
			}
			else
			{
			// The screen flag is cleared before help opens, so only one of the two screens draws
			// on the next pass.
			guiOpenIdiomaEstudiar = false;
		   	var posIdioma =  transform.position;
			posIdioma.x = 100;
			 transform.position = posIdioma;
			ayuda.guiOpenAyuda =true;
			GameObject.Find("flecha").transform.position = new Vector2(0.0f, -1.3f);
			GameObject.Find("soundBoton").audio.Play();
            var posMascota = GameObject.Find("mascotaIdiomaEstudiar").transform.position;
            posMascota.x = -100;
            GameObject.Find("mascotaIdiomaEstudiar").transform.position = posMascota;
            
            GameObject.Find("fondo1").transform.position = new Vector2(0.0f, 2f);
            var posFondo2 = GameObject.Find("fondo2").transform.position;
            posFondo2.x = 100;
            GameObject.Find("fondo2").transform.position = posFondo2;
			
			// The word-loading indicator is shown only while score reports the word lists as not
			// loaded.
			if(!score.listasPalabrasCargadas)
			GameObject.Find("loadingWords").transform.position = new Vector2(0.42f, -2.68f);
			
			// A pack starts loading only if its language is chosen for practice, PlayerPrefs marks
			// it downloaded (value 1), and its voices are not loaded yet; Spanish and English have
			// no such line.
			if(practicarAleman && PlayerPrefs.GetInt("alemanDescargado") == 1 && !packAleman.vozAlCargada) packAleman.fIniciarCarga = true;
			if(practicarEsperanto && PlayerPrefs.GetInt("esperantoDescargado") == 1 && !packEsperanto.vozEpCargada) packEsperanto.fIniciarCarga = true;
			if(practicarFrances && PlayerPrefs.GetInt("francesDescargado") == 1 && !packFrances.vozFrCargada) packFrances.fIniciarCarga = true;
			if(practicarHolandes && PlayerPrefs.GetInt("holandesDescargado") == 1 && !packHolandes.vozHoCargada) packHolandes.fIniciarCarga = true;
			if(practicarItaliano && PlayerPrefs.GetInt("italianoDescargado") == 1 && !packItaliano.vozItCargada) packItaliano.fIniciarCarga = true;
			if(practicarJapones && PlayerPrefs.GetInt("japonesDescargado") == 1 && !packJapones.vozJaCargada) packJapones.fIniciarCarga = true;
			if(practicarNoruego && PlayerPrefs.GetInt("noruegoDescargado") == 1 && !packNoruego.vozNoCargada) packNoruego.fIniciarCarga = true;
			if(practicarPortugues && PlayerPrefs.GetInt("portuguesDescargado") == 1 && !packPortugues.vozPoCargada) packPortugues.fIniciarCarga = true;
				
			}
		}
			
			
			
		// Back does the same teardown as a valid Continue but reopens inicio, and leaves flecha
		// and the voice packs alone.
		if (GUI.Button (new Rect(0.28f*Screen.width, 0.7f*Screen.height, 0.2f*Screen.width, 0.09f*Screen.width), inicio.botonBack, botonStyle)) {
			guiOpenIdiomaEstudiar = false;	
		   	var posIdioma =  transform.position;
			posIdioma.x = 100;
			 transform.position = posIdioma;		
			inicio.guiOpenInicio=true;
			GameObject.Find("soundBoton").audio.Play();
            var posMascota = GameObject.Find("mascotaIdiomaEstudiar").transform.position;
            posMascota.x = -100;
            GameObject.Find("mascotaIdiomaEstudiar").transform.position = posMascota;
            
            GameObject.Find("fondo1").transform.position = new Vector2(0.0f, 2f);
            var posFondo2 = GameObject.Find("fondo2").transform.position;
            posFondo2.x = 100;
            GameObject.Find("fondo2").transform.position = posFondo2;
			}	
		}
	}
        


}
