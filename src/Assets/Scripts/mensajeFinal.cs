/*
 * Shows the end-of-game screen with OnGUI while guiOpenMensajeFinal is true: a mascot picture and
 * message that change when score.puntaje reaches score.highScoreTemp, the score, the best score,
 * and Restart and Menu buttons. Neither button loads a scene; both reset statics on score, move
 * named scene objects and swap music. Restart starts a new round directly, with a timer of 10 and
 * the new-word and new-game flags set. Menu zeroes the timer, reopens idiomaEstudiar and hides the
 * in-game word counters.
 */
using UnityEngine;

public class mensajeFinal : MonoBehaviour 

{
	static public bool guiOpenMensajeFinal = false;
	
	public Texture2D guiTextureMascota;
	public Texture2D guiTextureMascota2;
	
	public GUISkin theSkin;
	public GUIStyle style;
	public GUIStyle style2;
	public GUIStyle style3;
	public GUIStyle botonStyle;
	
	static public string labelMensaje;
	static public string labelMensaje2;
	static public string labelScore;
	static public string labelBestScore;
	static public string botonRestart;
	static public string botonMenu;
	/// <summary>
	/// Both buttons set this true; nothing in this file reads it.
	/// </summary>
	static public bool ultimaPalabra = false;




	
	public void OnGUI()
	
	{
		botonStyle.fontSize = (int)(0.08f*Screen.height);
		GUI.skin = theSkin;
		style.fontSize = (int)(0.085f*Screen.width);
		style3.fontSize = (int)(0.065f*Screen.width);
		style2.fontSize = (int)(0.06f*Screen.width);
		if(guiOpenMensajeFinal)
		{
			// The >= means tying the best also counts: puntaje 40 with highScoreTemp 40 shows
			// guiTextureMascota2 and labelMensaje2.
			if(score.puntaje >= score.highScoreTemp)
			{
			GUI.Label(new Rect(Screen.width - Screen.width/2.6f, Screen.height - Screen.height/1.5f, Screen.width/2, Screen.height/2), guiTextureMascota2);	
			GUI.Label(new Rect (0.1f*Screen.width, 0.17f*Screen.height, 0.8f*Screen.width, 0.2f*Screen.height), labelMensaje2, style3);
			}
			else
			{
			GUI.Label(new Rect(Screen.width - Screen.width/2.6f, Screen.height - Screen.height/1.5f, Screen.width/2, Screen.height/2), guiTextureMascota);
			GUI.Label(new Rect (0, 0.17f*Screen.height, Screen.width, 0.2f*Screen.height), labelMensaje, style);
			}
			// String concatenation appends the number to the caption, so a caption "Score: " with
			// puntaje 12 shows "Score: 12".
			GUI.Label(new Rect (Screen.width/2 - Screen.width/4, 0.4f*Screen.height, Screen.width/2, 300), labelScore + score.puntaje, style2);
			GUI.Label(new Rect (Screen.width/2 - Screen.width/4, 0.51f*Screen.height, Screen.width/2, 300), labelBestScore + score.highScoreTemp, style2);
			
			if (GUI.Button (new Rect(0.52f*Screen.width, 0.7f*Screen.height, 0.2f*Screen.width, 0.09f*Screen.width), botonRestart, botonStyle)) {
			guiOpenMensajeFinal=false;
			score.guiOpenScore=true;
			// Restart zeroes the score but sets the timer to 10, where Menu sets it to 0.
			score.puntaje = 0;
			score.timer = 10;
			score.fNuevaPalabra = true;
			score.fNuevaPartida = true;
			score.fRestart =true;
			score.playPocoTiempo = false;
			score.botonOffset = 2000;
			GameObject.Find ("explosion").transform.particleSystem.Play();
			
			// The end-game tracks soundFondo3 and soundHs stop before the game track soundFondo2
			// starts, so they never overlap.
			GameObject.Find("soundFondo3").audio.Stop();
			GameObject.Find("soundHs").audio.Stop();
			GameObject.Find("soundFondo2").audio.Play();

			

            
            GameObject.Find("fondo1").transform.position = new Vector2(0.0f, 2f);
            
						
			// fondo2's tint goes back to opaque white (alpha 1) before it is moved to x = 100.
			GameObject.Find("fondo2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			var posFondo2 =  GameObject.Find("fondo2").transform.position;
			posFondo2.x = 100;
			 GameObject.Find("fondo2").transform.position = posFondo2;
			
			GameObject.Find("flecha").transform.position = new Vector2(0.0f, 4.5f);
			GameObject.Find("langoMass").transform.position = new Vector2(0.0f, 0.0f);
			var posBarDedos =  GameObject.Find("barDedos").transform.position;
			posBarDedos.y = -3.8f;
			 GameObject.Find("barDedos").transform.position = posBarDedos;
			// The word counters are zeroed and the NW_cnt and DW_cnt TextMesh labels rewritten at
			// once, so the display matches the reset values.
			score.palabraTemp1 = string.Empty;
			ultimaPalabra = true;
			score.cntNW = 0;
			score.cntDW = 0;	
			GameObject.Find("NW_cnt").GetComponent<TextMesh>().text = score.cntNW.ToString();
			GameObject.Find("DW_cnt").GetComponent<TextMesh>().text = score.cntDW.ToString();		
				}


			

			if (GUI.Button (new Rect(0.28f*Screen.width, 0.7f*Screen.height, 0.2f*Screen.width, 0.09f*Screen.width), botonMenu, botonStyle)) {
			guiOpenMensajeFinal=false;
			score.puntaje = 0;
			// Unlike Restart, Menu leaves timer at 0 with playPocoTiempo true, and sets no
			// new-word or new-game flags.
			score.timer = 0;
			score.palabraTemp1 = string.Empty;
			score.playPocoTiempo = true;
			score.botonOffset = 2000;
			idiomaEstudiar.guiOpenIdiomaEstudiar = true;
			score.fRestart = true;
			ultimaPalabra = true;
            // These are the same positions inicio uses when it opens the language screen.
            GameObject.Find("idiomaEstudiar").transform.position = new Vector2(0, 0);
            GameObject.Find("mascotaIdiomaEstudiar").transform.position = new Vector2(-6.34f, -3f);
            GameObject.Find("soundBoton").audio.Play();
             
            GameObject.Find("fondo2").transform.position = new Vector2(0.0f, 2f);
            var posFondo1 =  GameObject.Find("fondo1").transform.position;
			posFondo1.x = 100;
			 GameObject.Find("fondo1").transform.position = posFondo1;
						
		
			GameObject.Find("fondo2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			// flecha's animation is stopped, then the arrow is moved to x = 100, keeping its y.
			GameObject.Find("flecha").animation.Stop();
			var posFlecha =  GameObject.Find("flecha").transform.position;
			posFlecha.x = 100;
			 GameObject.Find("flecha").transform.position = posFlecha;
			
			
			GameObject.Find("soundFondo3").audio.Stop();
			GameObject.Find("soundHs").audio.Stop();
			GameObject.Find("soundFondo1").audio.Play();
			
			// NW_Span and DW_Span move to local y = 1000 only from Menu; Restart leaves them where
			// they are.
			var posNW =  GameObject.Find("NW_Span").transform.localPosition;
			posNW.y = 1000;
			 GameObject.Find("NW_Span").transform.localPosition = posNW;
			
			var posDW =  GameObject.Find("DW_Span").transform.localPosition;
			posDW.y = 1000;
			 GameObject.Find("DW_Span").transform.localPosition = posDW;
			 
			 // Counts are cleared and their labels rewritten, as in Restart.
			 score.cntNW = 0;
			score.cntDW = 0;	
			GameObject.Find("NW_cnt").GetComponent<TextMesh>().text = score.cntNW.ToString();
			GameObject.Find("DW_cnt").GetComponent<TextMesh>().text = score.cntDW.ToString();
				}	

				

		}
	}
	
	public void Main()
	
	{
		
	}


}
