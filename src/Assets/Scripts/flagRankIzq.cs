/*
 * Toggles the left ranking panel, opening it with forward playback of panelIzq and closing it with
 * reverse playback, keeping fPanelOpenIzq in step with each click.
 */
using UnityEngine;

// Script para mostrar el panel izquierdo de Rankings
public class flagRankIzq : MonoBehaviour {

	public void OnMouseDown() {
		// The *_panelIzq language scripts also clear this flag when they close the panel.
		if (iconRanking.fPanelOpenIzq == false) {
			GameObject.Find("panelIzq").animation["panelIzq"].speed = 1;
			GameObject.Find("panelIzq").animation.Play();
			GameObject.Find("soundBoton").audio.Play();
			iconRanking.fPanelOpenIzq = true;
		} else {
			GameObject.Find("panelIzq").animation["panelIzq"].speed = -1;
			GameObject.Find("panelIzq").animation["panelIzq"].time = GameObject.Find("panelIzq").animation["panelIzq"].length;
			GameObject.Find("panelIzq").animation.Play();
			GameObject.Find("soundBoton").audio.Play();
			iconRanking.fPanelOpenIzq = false;
		}
	}
}
