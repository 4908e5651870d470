/*
 * Sets French as the native language on a click. After switching the audio and moving
 * idiomaInicial to x = 100, it marks nativoFrances as the single true flag in score. It then loads
 * French button and label text into static fields that other screens display.
 */
using UnityEngine;

[System.Serializable]
public class banderaFrances : MonoBehaviour {

	public void OnMouseDown(){ 
		
		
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
		score.nativoFrances = true;
		score.nativoHolandes = false;
		score.nativoNoruego = false;
		score.nativoItaliano = false;
		
		inicio.guiOpenInicio = true;
		
		inicio.botonContinue = "Continuer";
		inicio.botonBack = "Arrière";
		
		inicio.textoPresentacion = "Bienvenue à Lango, la manière la plus ludique pour améliorer votre vocabulaire d'une langue.";
		
		ayuda.botonStart = "Démarrer";
		
		ayuda.labelAyuda = "Traduire autant de mots que vous pouvez en mettant les lettres sur le bon ordre.";
		
		idiomaEstudiar.labelPregunta1 = "¿Qu'est-ce vocabulaire vous sentez-vous à l'aise avec?";
		idiomaEstudiar.labelPregunta2 = "¿Quel est le vocabulaire souhaitez-vous améliorer?";
		
		mensajeFinal.labelMensaje = "Time Over";
		mensajeFinal.labelMensaje2 = "New High Score!";
		mensajeFinal.labelScore =  "Score: ";
		mensajeFinal.labelBestScore = "Best Score: ";
		mensajeFinal.botonRestart = "Encore!";
		mensajeFinal.botonMenu = "Menu";
		
		
		GameObject.Find("fondo1").transform.position	= new Vector2(0,2);
		// fondo1 is placed absolutely at (0, 2). fondo2 keeps its y and z, and only its x changes
		// to 100, through a copy, edit and assign of position.
		Vector3 posFondo2 = GameObject.Find("fondo2").transform.position;
		posFondo2.x = 100;
		GameObject.Find("fondo2").transform.position = posFondo2;
		
		// Starts the clip named flare on lensFlare's legacy Animation component; the call throws
		// if lensFlare has no Animation.
		GameObject.Find("lensFlare").animation.Play("flare");
		
		
		
	} 
		
	
}
