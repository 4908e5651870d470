/*
 * While the timer runs unpaused, a correct tile adds a point and is placed; a wrong one sets
 * fResetLango and clears fTimerDedos.
 */
using UnityEngine;

public partial class letra : MonoBehaviour 

{
	public void voltearLetra()
	
	{
	if (score.timerOn && !score.gamePaused)
		{
		score scoreTemp = GameObject.Find("score").GetComponent<score>();
		if (scoreTemp.esCorrecta(gameObject))
			{
			score.puntaje += 1;
			GameObject.Find("1").transform.particleSystem.Play();
			GameObject.Find("soundCorrecta").audio.Play();
			scoreTemp.colocarLetra(gameObject);
			}
		else
			{
			GameObject.Find("soundIncorrecta").audio.Play();
			// Clearing fTimerDedos makes palabraCompleta count this word as not perfect.
			score.fResetLango = true;
			score.fTimerDedos = false;
			}
		}
	}
}
