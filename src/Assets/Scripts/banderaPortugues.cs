/*
 * Click handler for the Portuguese flag. It stops the soundFondo1 track and plays the logo sound,
 * then marks Portuguese as the native language. It fills the static text fields on inicio, ayuda,
 * idiomaEstudiar and mensajeFinal, and raises guiOpenInicio. Finally it moves fondo1 and fondo2
 * and starts the lens flare animation. Each named scene object must exist and be active when
 * clicked.
 */
using UnityEngine;


// Script para seleccionar el idioma de la bandera de portugal
public class banderaPortugues : MonoBehaviour {

	public void OnMouseDown () {
		GameObject.Find("soundFondo1").audio.Stop();
		GameObject.Find("soundLogo").audio.Play();

		inicio.playFondoPrimeraVez = true;

		// Transform.position returns a copy, so x is changed on a local and written back, leaving
		// y and z as they were.
		Vector3 posIdioma = GameObject.Find("idiomaInicial").transform.position;
		posIdioma.x = 100;
		GameObject.Find("idiomaInicial").transform.position = posIdioma;

		score.nativoEspanol = false;
		score.nativoEnglish = false;
		score.nativoAleman = false;
		score.nativoJapones = false;
		score.nativoPortugues = true;
		score.nativoFrances = false;
		score.nativoHolandes = false;
		score.nativoNoruego = false;
		score.nativoItaliano = false;

		// Strings del inicio
		inicio.guiOpenInicio = true;
		inicio.botonContinue = "Continuar";
		inicio.botonBack = "De volta";
		inicio.textoPresentacion = "Bem-vindo ao Lango, a maneira mais divertida de melhorar seu vocabulário de qualquer língua.";

		// Strings de ayuda
		ayuda.botonStart = "Começo";
		ayuda.labelAyuda = "Traduzir tantas palavras quanto possível, colocando as cartas na ordem correta.";
		
		// Strings de idiomaEstudiar
		idiomaEstudiar.labelPregunta1 = "¿O vocabulário que você se sinta confortável com?";
		idiomaEstudiar.labelPregunta2 = "¿Que vocabulário que gostaria de melhorar?";

		// Strings del mensaje final
		mensajeFinal.labelMensaje = "Time Over";
		mensajeFinal.labelMensaje2 = "New High Score!";
		mensajeFinal.labelScore = "Score: ";
		mensajeFinal.labelBestScore = "Best Score: ";
		mensajeFinal.botonRestart = "Novamente!";
		mensajeFinal.botonMenu = "Menu";

		GameObject.Find("fondo1").transform.position = new Vector2( 0, 2 );
		Vector3 posFondo2 = GameObject.Find("fondo2").transform.position;
		posFondo2.x = 100;
		GameObject.Find("fondo2").transform.position = posFondo2;

		GameObject.Find("lensFlare").animation.Play("flare");

	}
}
