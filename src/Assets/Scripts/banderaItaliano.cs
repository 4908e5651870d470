/*
 * Handles a click on the Italian flag by picking Italian as the native language. It loads Italian
 * UI text into shared static fields, following the same steps as the other flag handlers.
 */
using UnityEngine;

[System.Serializable]
public class banderaItaliano : MonoBehaviour {
	
	public void OnMouseDown(){ 
		
		
		// Stops soundFondo1 before playing soundLogo. Each lookup throws if its object is missing
		// or has no AudioSource.
		GameObject.Find("soundFondo1").audio.Stop();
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
		score.nativoNoruego = false;
		// nativoItaliano is the only true flag once this block finishes.
		score.nativoItaliano = true;
		
		inicio.guiOpenInicio = true;
		
		inicio.botonContinue = "Continuare";
		inicio.botonBack = "Indietro";
		
		inicio.textoPresentacion = "Benvenuti a Lango, il modo più divertente per migliorare il vostro vocabolario di qualsiasi lingua.";
		
		ayuda.botonStart = "Iniziare";
		
		ayuda.labelAyuda = "Tradurre quante più parole possibile mettendo le lettere nell'ordine giusto.";
		
		idiomaEstudiar.labelPregunta1 = "¿Che vocabolario ti trovi bene?";
		idiomaEstudiar.labelPregunta2 = "¿Che vocabolario desideri migliorare?";
		
		mensajeFinal.labelMensaje = "Tempo finito";
		mensajeFinal.labelMensaje2 = "New High Score!";
		mensajeFinal.labelScore =  "Score: ";
		mensajeFinal.labelBestScore = "Best Score: ";
		mensajeFinal.botonRestart = "Di nuovo!";
		mensajeFinal.botonMenu = "Menu";
		
		
		GameObject.Find("fondo1").transform.position	= new Vector2(0,2);
		Vector3 posFondo2 = GameObject.Find("fondo2").transform.position;
		posFondo2.x = 100;
		GameObject.Find("fondo2").transform.position = posFondo2;
		
		// The flare animation starts after the backgrounds are placed. Animation.Play returns
		// false and plays nothing if no clip named flare exists.
		GameObject.Find("lensFlare").animation.Play("flare");
		
		
		
	} 
		

}
