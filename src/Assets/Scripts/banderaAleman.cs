/*
 * Reacts to a click on a start-screen flag by choosing German as the native language. It swaps the
 * playing audio, moves idiomaInicial aside and sets the score flags. It writes German labels into
 * shared static text fields read by other screens, then repositions the two background objects and
 * plays the flare animation.
 */
using UnityEngine;

[System.Serializable]
public class banderaAleman : MonoBehaviour {

	public void OnMouseDown(){ 
		
		
		GameObject.Find("soundFondo1").audio.Stop();
		GameObject.Find("soundLogo").audio.Play();
		
		inicio.playFondoPrimeraVez = true ;
		
		Vector3 posIdioma = GameObject.Find("idiomaInicial").transform.position;
		// Transform.position returns a struct copy, so x is edited on a local and assigned back,
		// leaving y and z unchanged.
		posIdioma.x = 100;
		GameObject.Find("idiomaInicial").transform.position = posIdioma;
		
	
		// Exactly one of the nine nativo flags ends up true, which overwrites any earlier choice.
		score.nativoEspanol = false;
		score.nativoEnglish = false;
		score.nativoAleman = true;
		score.nativoJapones = false;
		score.nativoPortugues = false;
		score.nativoFrances = false;
		score.nativoHolandes = false;
		score.nativoNoruego = false;
		score.nativoItaliano = false;
		
		inicio.guiOpenInicio = true;
		
		inicio.botonContinue = "Folgende";
		inicio.botonBack = "Rückkehr";
		
		inicio.textoPresentacion = "Willkommen in Lango, eine tolle Möglichkeit, Ihren Wortschatz einer Sprache zu verbessern.";
		
		ayuda.botonStart = "Start";
		
		ayuda.labelAyuda = "Übersetzt so viele Wörter wie Sie die Buchstaben richtig sortieren.";
		
		idiomaEstudiar.labelPregunta1 = "¿Welches Vokabular Sie sich wohl?";
		idiomaEstudiar.labelPregunta2 = "¿Was Sie Wortschatz verbessern wollen?";
		
		mensajeFinal.labelMensaje = "Time Over";
		mensajeFinal.labelMensaje2 = "New High Score!";
		mensajeFinal.labelScore =  "Score: ";
		mensajeFinal.labelBestScore = "Best Score: ";
		mensajeFinal.botonRestart = "wieder";
		mensajeFinal.botonMenu = "Menü";
		
		
		GameObject.Find("fondo1").transform.position	= new Vector2(0,2);
		Vector3 posFondo2 = GameObject.Find("fondo2").transform.position;
		posFondo2.x = 100;
		GameObject.Find("fondo2").transform.position = posFondo2;
		
		GameObject.Find("lensFlare").animation.Play("flare");
		
		
	} 
			

}
