/*
 * Chooses Spanish as the native language when its flag is clicked. It swaps the audio, moves
 * idiomaInicial to x = 100 and sets the score flags. It stores Spanish labels in static fields of
 * inicio, ayuda, idiomaEstudiar and mensajeFinal, then repositions the backgrounds and plays the
 * flare.
 */
using UnityEngine;

[System.Serializable]
public class banderaEspanol : MonoBehaviour {
	
	public void OnMouseDown(){ 
		
		
		GameObject.Find("soundFondo1").audio.Stop();
		GameObject.Find("soundLogo").audio.Play();
		
		inicio.playFondoPrimeraVez = true ;
		
		Vector3 posIdioma = GameObject.Find("idiomaInicial").transform.position;
		posIdioma.x = 100;
		GameObject.Find("idiomaInicial").transform.position = posIdioma;
		
	
		// Only nativoEspanol is true afterward; the other eight are cleared so an earlier pick
		// does not linger.
		score.nativoEspanol = true;
		score.nativoEnglish = false;
		score.nativoAleman = false;
		score.nativoJapones = false;
		score.nativoPortugues = false;
		score.nativoFrances = false;
		score.nativoHolandes = false;
		score.nativoNoruego = false;
		score.nativoItaliano = false;
		
		inicio.guiOpenInicio = true;
		
		inicio.botonContinue = "Continuar";
		inicio.botonBack = "Regresar";
		
		inicio.textoPresentacion = "Bienvenido a Lango, la manera más divertida de mejorar tu vocabulario de cualquier idioma.";
		
		ayuda.botonStart = "Comenzar";
		
		ayuda.labelAyuda = "Traduce tantas palabras como puedas ordenando las letras de manera correcta.";
		
		idiomaEstudiar.labelPregunta1 = "¿Con cuál vocabulario te sientes cómodo?";
		idiomaEstudiar.labelPregunta2 = "¿Cuál vocabulario deseas mejorar?";
		
		mensajeFinal.labelMensaje = "Te falta cacumen";
		mensajeFinal.labelMensaje2 = "¡Nuevo record!";
		mensajeFinal.labelScore =  "Puntaje: ";
		mensajeFinal.labelBestScore = "Mejor Puntaje: ";
		mensajeFinal.botonRestart = "Otra vez";
		mensajeFinal.botonMenu = "Menu";
		
		
		// The Vector2 (0, 2) converts to a Vector3 with z = 0, so fondo1's z is reset along with x
		// and y.
		GameObject.Find("fondo1").transform.position	= new Vector2(0,2);
		Vector3 posFondo2 = GameObject.Find("fondo2").transform.position;
		posFondo2.x = 100;
		GameObject.Find("fondo2").transform.position = posFondo2;
		
		GameObject.Find("lensFlare").animation.Play("flare");
		
		
		
	} 

}
