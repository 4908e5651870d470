/*
 * Switches between a language-study page and a market page. Clicking this object hides the study
 * page and its mascot by moving them to x = 100 and x = -100, centers the market page, and sets a
 * static flag. OnGUI reads that flag every frame to draw the energy count and a back button, and
 * the button reverses the moves and flags.
 */
using UnityEngine;

public class iconMarket : MonoBehaviour {
    public static bool guiOpenMarket = false;
    
	public Texture2D guiTextureE;
	public GUISkin theSkin;
	public GUIStyle botonStyle;
	public GUIStyle style;
	
	public void OnMouseDown (){
	    // The two static flags are always set to opposite values, here and in the back-button
	    // branch.
	    idiomaEstudiar.guiOpenIdiomaEstudiar = false;
	    guiOpenMarket = true;
	    
			Vector3 posIdioma = GameObject.Find("idiomaEstudiar").transform.position;
			// Only x is changed, so the page keeps its y and z.
			posIdioma.x = 100;
			GameObject.Find("idiomaEstudiar").transform.position = posIdioma;
			
			GameObject.Find("soundBoton").audio.Play();
			
		    Vector3 posMascota = GameObject.Find("mascotaIdiomaEstudiar").transform.position;
		    posMascota.x = -100;
		    GameObject.Find("mascotaIdiomaEstudiar").transform.position = posMascota;
		    GameObject.Find("paginaMarket").transform.position = new Vector2(0f, 0f);
		}
		
	public void OnGUI(){		
		GUI.skin = theSkin;
	 	// Font sizes follow screen height: at 1080 px the button text is 86 and the label 129,
	 	// after the int casts truncate.
	 	botonStyle.fontSize = (int)(Screen.height*.08f);
	    style.fontSize = (int)(Screen.height*.12f);		
		if(guiOpenMarket){
    		GUI.Label (new Rect (Screen.width*0.8f, Screen.height*0.03f, Screen.width*0.1f, Screen.width*0.1f), guiTextureE);	
    		GUI.Label (new Rect (Screen.width*0.4f, Screen.height*0.03f, Screen.width*0.4f, Screen.width*0.1f), "" + score.energia, style);
			if (GUI.Button (new Rect (Screen.width*0.15f, Screen.height*0.7f, Screen.width*0.2f, Screen.width*0.09f),inicio.botonBack,botonStyle)) {
				guiOpenMarket = false;
				idiomaEstudiar.guiOpenIdiomaEstudiar = true;
			    Vector3 posPagina = GameObject.Find("paginaMarket").transform.position;
			    posPagina.x = 100;
			    GameObject.Find("paginaMarket").transform.position = posPagina;
			    GameObject.Find("idiomaEstudiar").transform.position = new Vector2(0f, 0f);
			    // Assigning a Vector2 sets z to 0.
			    GameObject.Find("mascotaIdiomaEstudiar").transform.position = new Vector2(-6.6f, -3f);
    			GameObject.Find("soundBoton").audio.Play();
    			   
			}
		}
	}	
}
