/*
 * Records Norwegian as the native language when its flag is clicked and pushes Norwegian labels
 * into the shared static fields used by other screens. Audio, idiomaInicial, the backgrounds and
 * the flare are handled the same way as for the other flags.
 */
using UnityEngine;

[System.Serializable]
public class banderaNoruego : MonoBehaviour {

	public void OnMouseDown(){ 
		
		
		GameObject.Find("soundFondo1").audio.Stop();
		// Each GameObject.Find searches the scene by name on every click. It returns null for a
		// missing or inactive object, which makes the next member access throw.
		GameObject.Find("soundLogo").audio.Play();
		
		inicio.playFondoPrimeraVez = true ;
		
		Vector3 posIdioma = GameObject.Find("idiomaInicial").transform.position;
		posIdioma.x = 100;
		GameObject.Find("idiomaInicial").transform.position = posIdioma;
		
	
		score.nativoEspanol = false;
		score.nativoEnglish = false;
		score.nativoAleman = false;
		score.nativoJapones = false;
		score.nativoPortugues = false;
		score.nativoFrances = false;
		score.nativoHolandes = false;
		// nativoNoruego ends up the single true flag of the nine.
		score.nativoNoruego = true;
		score.nativoItaliano = false;
		
		inicio.guiOpenInicio = true;
		
		inicio.botonContinue = "Fortsett";
		inicio.botonBack = "tilbake";
		
		inicio.textoPresentacion = "Velkommen til Lango, den morsomste måten å forbedre ordforråd på alle språk.";
		
		ayuda.botonStart = "Start";
		
		ayuda.labelAyuda = "Oversett så mange ord som du kan ved å sette bokstavene på riktig rekkefølge.";
		
		idiomaEstudiar.labelPregunta1 = "¿Hva vokabular føler du deg komfortabel med?";
		idiomaEstudiar.labelPregunta2 = "¿Hvilket ordforråd ønsker du å forbedre?";
		
		mensajeFinal.labelMensaje = "Time Over";
		mensajeFinal.labelMensaje2 = "New High Score!";
		mensajeFinal.labelScore =  "Score: ";
		mensajeFinal.labelBestScore = "Best Score: ";
		mensajeFinal.botonRestart = "Igjen!";
		mensajeFinal.botonMenu = "Meny";
		
		
		GameObject.Find("fondo1").transform.position	= new Vector2(0,2);
		Vector3 posFondo2 = GameObject.Find("fondo2").transform.position;
		posFondo2.x = 100;
		GameObject.Find("fondo2").transform.position = posFondo2;
		
		// Plays the flare clip on lensFlare once both background objects are in place.
		GameObject.Find("lensFlare").animation.Play("flare");
		
		
		
	} 

}
