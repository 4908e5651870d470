/*
 * Toggles the right ranking panel: it plays panelDer forward when fPanelOpenDer is false and
 * backwards otherwise, plays the button sound and flips the flag.
 */
using UnityEngine;

// Script para mostrar el panel derecho de Rankings
public class flagRankDer : MonoBehaviour {

	public void OnMouseDown() {
		if (iconRanking.fPanelOpenDer == false) {
			GameObject.Find("panelDer").animation["panelDer"].speed = 1;
			GameObject.Find("panelDer").animation.Play();
			GameObject.Find("soundBoton").audio.Play();
			iconRanking.fPanelOpenDer = true;
		} else {
			// Closing replays the clip in reverse, starting from its last frame.
			GameObject.Find("panelDer").animation["panelDer"].speed = -1;
			GameObject.Find("panelDer").animation["panelDer"].time = GameObject.Find("panelDer").animation["panelDer"].length;
			GameObject.Find("panelDer").animation.Play();
			GameObject.Find("soundBoton").audio.Play();
			iconRanking.fPanelOpenDer = false;
		}
	}
}
