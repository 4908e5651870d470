using UnityEngine;

// Script para controlar el aumento and reducción de la barra de tiempo (dedos)
public class barDedos : MonoBehaviour {

	public void Update () {
		// The bar width is linear in timerDedos, and 40 gives full width 1. For example, 20 gives
		// 0.5.
		float temp1 = score.timerDedos / 40f;

		Vector3 escala = transform.localScale;
		escala.x = temp1;
		transform.localScale = escala;
	}
}
