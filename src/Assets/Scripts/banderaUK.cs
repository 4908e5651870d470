/*
 * Click handler for the UK flag. It stops the first background track and plays the logo sound, and
 * sets English as the only true native-language flag. It writes English text into the static
 * labels on inicio, ayuda, idiomaEstudiar and mensajeFinal, then repositions the background
 * sprites before starting the lens flare.
 */
using UnityEngine;


// Script para seleccionar el idioma de la bandera de Inglaterra
public class banderaUK : MonoBehaviour {

	public void OnMouseDown () {
		GameObject.Find("soundFondo1").audio.Stop();
		GameObject.Find("soundLogo").audio.Play();

		inicio.playFondoPrimeraVez = true;

		Vector3 posIdioma = GameObject.Find("idiomaInicial").transform.position;
		posIdioma.x = 100;
		GameObject.Find("idiomaInicial").transform.position = posIdioma;

		// Exactly one of these nine flags is true after the click, so adding a language means
		// adding a line here and in banderaPortugues.
		score.nativoEspanol = false;
		score.nativoEnglish = true;
		score.nativoAleman = false;
		score.nativoJapones = false;
		score.nativoPortugues = false;
		score.nativoFrances = false;
		score.nativoHolandes = false;
		score.nativoNoruego = false;
		score.nativoItaliano = false;

		// Strings del inicio
		inicio.guiOpenInicio = true;
		inicio.botonContinue = "Continue";
		inicio.botonBack = "Back";
		inicio.textoPresentacion = "Welcome to Lango, the funniest way to improve your vocabulary of any language.";

		// Strings de ayuda
		ayuda.botonStart = "Start";
		ayuda.labelAyuda = "Translate as many words as you can by putting the letters on the right order.";
		
		// Strings de idiomaEstudiar
		idiomaEstudiar.labelPregunta1 = "¿What vocabulary do you feel comfortable with?";
		idiomaEstudiar.labelPregunta2 = "¿Which vocabulary would you like to improve?";

		// Strings del mensaje final
		mensajeFinal.labelMensaje = "Time Over";
		mensajeFinal.labelMensaje2 = "New High Score!";
		mensajeFinal.labelScore = "Score: ";
		mensajeFinal.labelBestScore = "Best Score: ";
		mensajeFinal.botonRestart = "Again!";
		mensajeFinal.botonMenu = "Menu";

		// A Vector2 converts to a Vector3 with z = 0, so fondo1 lands at (0, 2, 0).
		GameObject.Find("fondo1").transform.position = new Vector2( 0, 2 );
		Vector3 posFondo2 = GameObject.Find("fondo2").transform.position;
		posFondo2.x = 100;
		GameObject.Find("fondo2").transform.position = posFondo2;
		GameObject.Find("lensFlare").animation.Play("flare");
	}
}
