/*
 * Runs the start screen with OnGUI and holds button captions that other screens reuse, such as
 * idiomaEstudiar's Continue and Back. While guiOpenInicio is true it draws a logo, presentation
 * text and two buttons. Continue hands over to idiomaEstudiar by setting its static flag and
 * moving its objects into view. Back closes this screen and puts idiomaInicial back at (2, -2).
 * Update separately restarts the soundFondo1 track once, 200 frames after playFondoPrimeraVez is
 * set.
 */
using UnityEngine;


      
	
public class inicio : MonoBehaviour 

{
	static public bool guiOpenInicio = false;
	
	/// <summary>
	/// Set elsewhere; Update clears it after the music restart, so each setting triggers one
	/// restart.
	/// </summary>
	static public bool playFondoPrimeraVez = false;
	
	
	static public string botonContinue;
	static public string botonBack;
	
	
	/// <summary>
	/// Default captions; as plain statics, other code can overwrite them at run time.
	/// </summary>
	static public string botonMusic = "Music/On";
	
	static public string botonSFX = "SFX/On";
	
	static public string botonVoices = "Voices/On";
	
	static public string botonRules = "Rules";
	
	
	public Texture2D textureLogo;
	
	static public string textoPresentacion;
	
	public GUISkin theSkin;
	public GUIStyle botonStyle;
	public GUIStyle letraStyle;
	
	public int cnt = 0;
	
	public void Update()
	
	{
		if(playFondoPrimeraVez)
		{
		// Counts frames, not seconds, so the delay depends on frame rate: at 60 fps, 200 frames is
		// about 3.3 s.
		cnt = cnt + 1;
		if(cnt == 200)
		{
			GameObject.Find("soundFondo1").audio.Stop();
			GameObject.Find("soundFondo1").audio.Play();
			cnt = 0;
			playFondoPrimeraVez = false;
		}
		}	
	}
	
	public void OnGUI()
	
	{
		botonStyle.fontSize = (int)(0.08f*Screen.height);
		letraStyle.fontSize = (int)(0.08f*Screen.height);
		GUI.skin = theSkin;
		
				
		if(guiOpenInicio)
		{
			
			GUI.Label(new Rect(0.0f, 0, Screen.width, 0.4f*Screen.height), textureLogo);
			GUI.Label(new Rect(0.0f, 0.35f*Screen.height, Screen.width, 0.3f*Screen.height), textoPresentacion, letraStyle);
			
			if (GUI.Button (new Rect(0.52f*Screen.width, 0.7f*Screen.height, 0.2f*Screen.width, 0.09f*Screen.width), botonContinue, botonStyle)) {
		

			guiOpenInicio = false;
			idiomaEstudiar.guiOpenIdiomaEstudiar=true;
     
            GameObject.Find("idiomaEstudiar").transform.position = new Vector2(0, 0);
            GameObject.Find("mascotaIdiomaEstudiar").transform.position = new Vector2(-6.34f, -3f);
            GameObject.Find("soundBoton").audio.Play();
            
            // Backgrounds swap: fondo2 comes into view and fondo1 moves to x = 100, keeping its y.
            GameObject.Find("fondo2").transform.position = new Vector2(0.0f, 2f);
            var posFondo1 = GameObject.Find("fondo1").transform.position;
            posFondo1.x = 100;
            GameObject.Find("fondo1").transform.position = posFondo1;

			}
				
			if (GUI.Button (new Rect(0.28f*Screen.width, 0.7f*Screen.height, 0.2f*Screen.width, 0.09f*Screen.width), botonBack, botonStyle)) {
				
			guiOpenInicio = false;
			GameObject.Find("soundBoton").audio.Play();
            
            GameObject.Find("idiomaInicial").transform.position = new Vector2(2.0f,-2.0f);
           

  			GameObject.Find("fondo2").transform.position = new Vector2(0.0f, 2f);
  			var posFondo1 = GameObject.Find("fondo1").transform.position;
            posFondo1.x = 100;
            GameObject.Find("fondo1").transform.position = posFondo1;
			}	
			
		}
	}
	
	public void Main()
	
	{
		
	}
}
