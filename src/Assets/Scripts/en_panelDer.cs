/*
 * Picks English as the right-hand ranking language: the code goes into idio2, the pair key is
 * rebuilt, the fetch flags are set and the panel closes.
 */
using UnityEngine;

// Script para cambiar la bandera del panel derecho de Rankings
public class en_panelDer : MonoBehaviour {

	public Sprite bandera;

	public void OnMouseDown () {
		iconRanking.idio2 = "en";
		// The left code comes first, so idio1 "es" gives "esen".
		iconRanking.idiomaTemp = iconRanking.idio1 + iconRanking.idio2;
		iconRanking.fGetScores = true;
		iconRanking.fGetRankIdioma = true;

		GameObject.Find("current_FlagB").GetComponent<SpriteRenderer>().sprite = bandera;
		GameObject.Find("soundCorrecta").audio.Play();
		GameObject.Find("panelDer").animation["panelDer"].speed = -1;
		GameObject.Find("panelDer").animation["panelDer"].time = GameObject.Find("panelDer").animation["panelDer"].length;
		GameObject.Find("panelDer").animation.Play();

		iconRanking.fPanelOpenDer = false;
	}
}
