/*
 * Clicking the Japanese flag chooses Japanese as the native language. The handler swaps the audio,
 * moves idiomaInicial and sets the score flags. It writes Japanese labels into the static text
 * fields of inicio, ayuda, idiomaEstudiar and mensajeFinal, then resets the backgrounds and plays
 * the flare.
 */
using UnityEngine;

[System.Serializable]
public class banderaJapones : MonoBehaviour {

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
		// The one nativo flag set true here; the eight others are cleared.
		score.nativoJapones = true;
		score.nativoPortugues = false;
		score.nativoFrances = false;
		score.nativoHolandes = false;
		score.nativoNoruego = false;
		score.nativoItaliano = false;
		
		inicio.guiOpenInicio = true;
		
		// These strings contain non-ASCII characters, so the source file must be saved in an
		// encoding the compiler reads correctly, such as UTF-8.
		inicio.botonContinue = "続ける";
		inicio.botonBack = "バック";
		
		inicio.textoPresentacion = "ランゴ、任意の言語の語彙を向上させるために面白い方法へようこそ.";
		
		ayuda.botonStart = "スタート";
		
		ayuda.labelAyuda = "正しい順序で文字を入れることでできるだけ多くの単語することができますように翻訳する.";
		
		idiomaEstudiar.labelPregunta1 = "¿どのような語彙あなたが快適に感じていますか?";
		idiomaEstudiar.labelPregunta2 = "¿あなたが改善するためにどの語彙たい?";
		
		mensajeFinal.labelMensaje = "Time Over";
		mensajeFinal.labelMensaje2 = "New High Score!";
		mensajeFinal.labelScore =  "Score: ";
		mensajeFinal.labelBestScore = "Best Score: ";
		mensajeFinal.botonRestart = "再び!";
		mensajeFinal.botonMenu = "メニュー";
		
		
		GameObject.Find("fondo1").transform.position	= new Vector2(0,2);
		Vector3 posFondo2 = GameObject.Find("fondo2").transform.position;
		posFondo2.x = 100;
		GameObject.Find("fondo2").transform.position = posFondo2;
		
		GameObject.Find("lensFlare").animation.Play("flare");
		
		
		
	} 
		

}
