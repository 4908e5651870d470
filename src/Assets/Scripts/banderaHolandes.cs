/*
 * Runs when the Dutch flag is clicked and records Dutch as the native language. The logo sound
 * replaces soundFondo1, idiomaInicial is shifted to x = 100 and the score flags are set. Dutch
 * texts are then copied into the static label fields of four other classes before the backgrounds
 * move and the flare plays.
 */
using UnityEngine;

[System.Serializable]
public class banderaHolandes : MonoBehaviour {

	public void OnMouseDown(){ 
		
		
		GameObject.Find("soundFondo1").audio.Stop();
		GameObject.Find("soundLogo").audio.Play();
		
		inicio.playFondoPrimeraVez = true ;
		
		Vector3 posIdioma = GameObject.Find("idiomaInicial").transform.position;
		// Only the x coordinate changes. Position is a struct property, so it has to be read into
		// a local, edited and written back.
		posIdioma.x = 100;
		GameObject.Find("idiomaInicial").transform.position = posIdioma;
		
	
		score.nativoEspanol = false;
		score.nativoEnglish = false;
		score.nativoAleman = false;
		score.nativoJapones = false;
		score.nativoPortugues = false;
		score.nativoFrances = false;
		// nativoHolandes is the one flag left true among the nine.
		score.nativoHolandes = true;
		score.nativoNoruego = false;
		score.nativoItaliano = false;
		
		inicio.guiOpenInicio = true;
		
		inicio.botonContinue = "Vooruit";
		inicio.botonBack = "Terug";
		
		inicio.textoPresentacion = "Welkom op Lango, de grappigste manier om uw woordenschat van elke taal te verbeteren.";
		
		ayuda.botonStart = "Begin";
		
		ayuda.labelAyuda = "Vertalen zo veel mogelijk woorden als je kunt door de invoering van de letters op de juiste volgorde.";
		
		idiomaEstudiar.labelPregunta1 = "¿Wat woordenschat heb je je comfortabel voelt?";
		idiomaEstudiar.labelPregunta2 = "¿Welke woordenschat wilt u verbeteren?";
		
		mensajeFinal.labelMensaje = "Time Over";
		mensajeFinal.labelMensaje2 = "New High Score!";
		mensajeFinal.labelScore =  "Score: ";
		mensajeFinal.labelBestScore = "Beste Score: ";
		mensajeFinal.botonRestart = "Krijgen!";
		mensajeFinal.botonMenu = "Menu";
		
		
		GameObject.Find("fondo1").transform.position	= new Vector2(0,2);
		Vector3 posFondo2 = GameObject.Find("fondo2").transform.position;
		posFondo2.x = 100;
		GameObject.Find("fondo2").transform.position = posFondo2;
		
		GameObject.Find("lensFlare").animation.Play("flare");
		
		
		
	} 
			
	
}
