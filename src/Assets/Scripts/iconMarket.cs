using UnityEngine;

public class iconMarket : MonoBehaviour {
    public static bool guiOpenMarket = false;
    
	public Texture2D guiTextureE;
	public GUISkin theSkin;
	public GUIStyle botonStyle;
	public GUIStyle style;
	
	public void OnMouseDown (){
	    idiomaEstudiar.guiOpenIdiomaEstudiar = false;
	    guiOpenMarket = true;
	    
			var x = 100;
 
			Vector3 y = GameObject.Find("idiomaEstudiar").transform.position;
			y.x = x;
			GameObject.Find("idiomaEstudiar").transform.position = y;
			
			GameObject.Find("soundBoton").audio.Play();
			
			var x3 = -100;
		    Vector3 x5 = GameObject.Find("mascotaIdiomaEstudiar").transform.position;
		    x5.x = x3;
		    GameObject.Find("mascotaIdiomaEstudiar").transform.position = x5;
		    GameObject.Find("paginaMarket").transform.position = new Vector2(0f, 0f);
		}
		
	public void OnGUI(){		
		GUI.skin = theSkin;
	 	botonStyle.fontSize = (int)(Screen.height*.08f);
	    style.fontSize = (int)(Screen.height*.12f);		
		if(guiOpenMarket){
    		GUI.Label (new Rect (Screen.width*0.8f, Screen.height*0.03f, Screen.width*0.1f, Screen.width*0.1f), guiTextureE);	
    		GUI.Label (new Rect (Screen.width*0.4f, Screen.height*0.03f, Screen.width*0.4f, Screen.width*0.1f), "" + score.energia, style);
			if (GUI.Button (new Rect (Screen.width*0.15f, Screen.height*0.7f, Screen.width*0.2f, Screen.width*0.09f),inicio.botonBack,botonStyle)) {
				guiOpenMarket = false;
				idiomaEstudiar.guiOpenIdiomaEstudiar = true;
				var x = 100;
 
			    Vector3 x2b = GameObject.Find("paginaMarket").transform.position;
			    x2b.x = x;
			    GameObject.Find("paginaMarket").transform.position = x2b;
			    GameObject.Find("idiomaEstudiar").transform.position = new Vector2(0f, 0f);
			    GameObject.Find("mascotaIdiomaEstudiar").transform.position = new Vector2(-6.6f, -3f);
    			GameObject.Find("soundBoton").audio.Play();
    			   
			}
		}
	}	
}
