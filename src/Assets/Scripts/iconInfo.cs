/*
 * Opens and draws the Info screen reached from the study-language screen. A click hides that
 * screen's objects and raises the static guiOpenInfo flag. While the flag is set, OnGUI draws
 * toggle buttons for music, sound effects and voices, plus Rules and Back buttons, all sized from
 * the screen. The toggle labels stored in inicio double as their on/off state, and the volumes
 * they set act on scene audio objects looked up by name. Back clears the flag and restores the
 * study-language screen.
 */
using UnityEngine;

// Script para mostrar la pantalla Info
public class iconInfo : MonoBehaviour {

	/// <summary>
	/// Static, so idiomaEstudiar and this script share it; OnGUI draws nothing while it is false.
	/// </summary>
	public static bool guiOpenInfo;
	/// <summary>
	/// Added to each menu button's y; it is 1000 while the rules are shown, pushing those buttons
	/// 1000 pixels down, and 0 otherwise.
	/// </summary>
	public int botonOffset;
	public bool showRules;
	public GUISkin theSkin;
	public GUIStyle botonStyle;
	public Texture2D guiTextureE;

	public void OnMouseDown() {
		idiomaEstudiar.guiOpenIdiomaEstudiar = false;
		guiOpenInfo = true;
		Vector3 posIdioma = GameObject.Find("idiomaEstudiar").transform.position;
		posIdioma.x = 100;
		GameObject.Find("idiomaEstudiar").transform.position = posIdioma;
		GameObject.Find("soundBoton").audio.Play();
		Vector3 posMascota = GameObject.Find("mascotaIdiomaEstudiar").transform.position;
		posMascota.x = -100;
		GameObject.Find("mascotaIdiomaEstudiar").transform.position = posMascota;
		// The Vector2 becomes a Vector3 with z = 0, placing the page at the origin.
		GameObject.Find("paginaInfo").transform.position = new Vector2(0,0);
	}

	public void OnGUI () {
		
		GUI.skin = theSkin;
		// Recomputed on every OnGUI call so the text tracks resolution: a 1080-pixel-high screen
		// gives (int)86.4 = 86.
		botonStyle.fontSize = (int)(0.08f*Screen.height);
		
		if (guiOpenInfo) {
			
			// Botón del sonido
			if ( GUI.Button (new Rect (0.7f*Screen.width, 0.2f*Screen.height+botonOffset, 0.25f*Screen.width, 0.07f*Screen.width), inicio.botonMusic, botonStyle) ) {
				// The label is the state: only the exact text "Music/Off" turns music on, and any
				// other label turns it off.
				if (inicio.botonMusic == "Music/Off") { 
					inicio.botonMusic = "Music/On";
					GameObject.Find("soundFondo1").audio.volume = 0.5f;
					GameObject.Find("soundFondo2").audio.volume = 0.5f;
					GameObject.Find("soundFondo3").audio.volume = 0.25f;
				} else {
					inicio.botonMusic = "Music/Off";
					GameObject.Find("soundFondo1").audio.volume = 0;
					GameObject.Find("soundFondo2").audio.volume = 0;
					GameObject.Find("soundFondo3").audio.volume = 0;
				}
			}

			// Botón del SFX
			if ( GUI.Button (new Rect (0.7f*Screen.width, 0.35f*Screen.height+botonOffset, 0.25f*Screen.width, 0.07f*Screen.width), inicio.botonSFX, botonStyle) ) {	
				// Turning SFX on restores each effect and voice clip to its own fixed level rather
				// than a shared one.
				if (inicio.botonSFX == "SFX/Off") { 
					inicio.botonSFX = "SFX/On";
					GameObject.Find("soundAplauso").audio.volume = 0.9f;
					GameObject.Find("soundBonus").audio.volume = 0.36f;
					GameObject.Find("soundBoton").audio.volume = 0.39f;
					GameObject.Find("soundCompleta").audio.volume = 0.3f;
					GameObject.Find("soundCompleta1").audio.volume = 0.3f;
					GameObject.Find("soundCompleta2").audio.volume = 0.3f;
					GameObject.Find("soundCorrecta").audio.volume = 0.21f;
					GameObject.Find("soundIncorrecta").audio.volume = 0.47f;
					GameObject.Find("soundLango").audio.volume = 0.85f;
					GameObject.Find("soundPocoTiempo").audio.volume = 0.25f;
					GameObject.Find("soundPuff").audio.volume = 0.81f;
					GameObject.Find("soundYes").audio.volume = 0.63f;
					
					GameObject.Find("soundHolandes").audio.volume = 1;
					GameObject.Find("soundFrances").audio.volume = 1;
					GameObject.Find("soundEspanol").audio.volume = 1;
					GameObject.Find("soundIngles").audio.volume = 1;
					GameObject.Find("soundJapones").audio.volume = 1;
					GameObject.Find("soundItaliano").audio.volume = 1;
					GameObject.Find("soundPortugues").audio.volume = 1;
					GameObject.Find("soundEsperanto").audio.volume = 1;
					GameObject.Find("soundAleman").audio.volume = 1;
					GameObject.Find("soundNoruego").audio.volume = 1;
					
					// Played only after the volumes are restored, so the click is heard; the off
					// branch plays nothing because its volume is now 0.
					GameObject.Find("soundBoton").audio.Play();
				} else {
					inicio.botonSFX = "SFX/Off";
					GameObject.Find("soundAplauso").audio.volume = 0;
					GameObject.Find("soundBonus").audio.volume = 0;
					GameObject.Find("soundBoton").audio.volume = 0;
					GameObject.Find("soundCompleta").audio.volume = 0;
					GameObject.Find("soundCompleta1").audio.volume = 0;
					GameObject.Find("soundCompleta2").audio.volume = 0;
					GameObject.Find("soundCorrecta").audio.volume = 0;
					GameObject.Find("soundIncorrecta").audio.volume = 0;
					GameObject.Find("soundLango").audio.volume = 0;
					GameObject.Find("soundPocoTiempo").audio.volume = 0;
					GameObject.Find("soundPuff").audio.volume = 0;
					GameObject.Find("soundYes").audio.volume = 0;
					
					GameObject.Find("soundHolandes").audio.volume = 0;
					GameObject.Find("soundFrances").audio.volume = 0;
					GameObject.Find("soundEspanol").audio.volume = 0;
					GameObject.Find("soundIngles").audio.volume = 0;
					GameObject.Find("soundJapones").audio.volume = 0;
					GameObject.Find("soundItaliano").audio.volume = 0;
					GameObject.Find("soundPortugues").audio.volume = 0;
					GameObject.Find("soundEsperanto").audio.volume = 0;
					GameObject.Find("soundAleman").audio.volume = 0;
					GameObject.Find("soundNoruego").audio.volume = 0;
				}
			}
			
			// Botón de las voces
			if ( GUI.Button (new Rect (0.7f*Screen.width, 0.5f*Screen.height+botonOffset, 0.25f*Screen.width, 0.07f*Screen.width), inicio.botonVoices, botonStyle) ) {
				// Voice toggling only changes the label and score.fPlayVoice; no audio volume is
				// touched.
				if (inicio.botonVoices == "Voice/Off") { 
					inicio.botonVoices = "Voice/On";
					score.fPlayVoice = true;
				} else {
					inicio.botonVoices = "Voice/Off";
					score.fPlayVoice = false;
				}
			}
			
			//Reglas
			if ( GUI.Button(new Rect (0.7f*Screen.width, 0.65f*Screen.height+botonOffset, 0.25f*Screen.width, 0.07f*Screen.width), inicio.botonRules, botonStyle) ) {
				Vector3 posPagina = GameObject.Find("paginaInfo").transform.position;
				posPagina.x = 100;
				GameObject.Find("paginaInfo").transform.position = posPagina;
				// Moves paginaInfo aside and shifts the menu buttons away while the rules image is
				// shown.
				botonOffset = 1000;
				showRules = true;
			}
			if (showRules) {
				GUI.Box(new Rect((0*Screen.width), (0*Screen.height), Screen.width, Screen.width), "");
				GUI.Label ( new Rect(0.21f*Screen.width, 0, 0.58f*Screen.width, 0.58f*Screen.width), guiTextureE);
				// This Back button has no offset, so it stays in place; it undoes the Rules step.
				if (GUI.Button(new Rect((0.4f*Screen.width), (0.75f*Screen.height), (0.2f*Screen.width), (0.09f*Screen.width)), inicio.botonBack, botonStyle)) {
					Vector3 posPagina = GameObject.Find("paginaInfo").transform.position;
					posPagina.x = 0;
					GameObject.Find("paginaInfo").transform.position = posPagina;
					botonOffset = 0;
					showRules = false;
				}
			}
			
			// With botonOffset at 1000 this button also moves away, so only the rules Back button
			// is in reach while the rules are open.
			if(GUI.Button(new Rect((0.4f*Screen.width), (0.7f*Screen.height)+botonOffset, (0.2f*Screen.width), (0.09f*Screen.width)), inicio.botonBack, botonStyle)) {
				guiOpenInfo = false;
				idiomaEstudiar.guiOpenIdiomaEstudiar = true;
				Vector3 posPagina = GameObject.Find("paginaInfo").transform.position;
				posPagina.x = 100;
				GameObject.Find("paginaInfo").transform.position = posPagina;
				// Restores the positions that OnMouseDown changed; the mascot goes to a fixed
				// (-6.6, -3), not to its earlier position.
				GameObject.Find("idiomaEstudiar").transform.position = new Vector2(0,0);
				GameObject.Find("mascotaIdiomaEstudiar").transform.position = new Vector2(-6.6f,-3);
				GameObject.Find("soundBoton").audio.Play();
			}
		}
	}
}
