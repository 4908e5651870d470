/*
 * Handles a click on a flag in the first (P1) row. It records Portuguese as the single chosen
 * language in the static conocido flags of idiomaEstudiar. It then restyles the row so PortugalP1
 * stands out and copies this component's bandera sprite onto the B1 object. Every object is looked
 * up by name with GameObject.Find, so each one must exist and be active in the scene; otherwise
 * the lookup returns null and the handler throws partway through.
 */
using UnityEngine;

[System.Serializable]
public class bPortuguesC : MonoBehaviour {

	/// <summary>
	/// Sprite assigned in the Inspector and copied onto B1 as the last step of OnMouseDown.
	/// </summary>
	public Sprite bandera;
	
	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider, so the object needs
	/// a Collider or Collider2D to respond.
	/// </summary>
	public void OnMouseDown(){ 
		
		GameObject.Find("soundPortugues").audio.Play();
		// All ten conocido flags are written so that only Portuguese is true, and a previous
		// choice cannot stay set alongside it.
		idiomaEstudiar.conocidoEspanol = false;
		idiomaEstudiar.conocidoEnglish = false;
		idiomaEstudiar.conocidoNoruego = false;
		idiomaEstudiar.conocidoFrances = false;
		idiomaEstudiar.conocidoAleman = false ;
		idiomaEstudiar.conocidoItaliano = false ;
		idiomaEstudiar.conocidoJapones = false ;
		idiomaEstudiar.conocidoPortugues = true ;
		idiomaEstudiar.conocidoHolandes = false ;
		idiomaEstudiar.conocidoEsperanto = false;
		// Marks that a known-language choice has been made, whichever language it was.
		idiomaEstudiar.banderaConocida = true ;
		
		
		// Enlarges the clicked object to scale 3 while the others below go back to 2. The Vector2
		// converts to a Vector3 with z = 0.
		this.transform.localScale = new Vector2(3, 3);
		
		((SpriteRenderer)GameObject.Find("PortugalP1").GetComponent(typeof(SpriteRenderer))).color = new Color(1, 1, 1,1);
		// PortugalP1 was just given a white tint, which shows its sprite's own colors. Each of the
		// nine other P1 flags is reset to scale 2 and tinted 0.7 grey at full alpha, which
		// multiplies its colors down to 70 percent.
		GameObject.Find("UkP1").transform.localScale = new Vector2(2, 2);
		((SpriteRenderer)GameObject.Find("UkP1").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f, 0.7f, 0.7f,1);
		GameObject.Find("GermanyP1").transform.localScale = new Vector2(2, 2);
		((SpriteRenderer)GameObject.Find("GermanyP1").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f, 0.7f, 0.7f,1);
		GameObject.Find("ItalyP1").transform.localScale = new Vector2(2, 2);
		((SpriteRenderer)GameObject.Find("ItalyP1").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f, 0.7f, 0.7f,1);
		GameObject.Find("JapanP1").transform.localScale = new Vector2(2, 2);
		((SpriteRenderer)GameObject.Find("JapanP1").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f, 0.7f, 0.7f,1);
		GameObject.Find("FranceP1").transform.localScale = new Vector2(2, 2);
		((SpriteRenderer)GameObject.Find("FranceP1").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f, 0.7f, 0.7f,1);
		GameObject.Find("HolandaP1").transform.localScale = new Vector2(2, 2);
		((SpriteRenderer)GameObject.Find("HolandaP1").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f, 0.7f, 0.7f,1);
		GameObject.Find("SpainP1").transform.localScale = new Vector2(2, 2);
		((SpriteRenderer)GameObject.Find("SpainP1").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f, 0.7f, 0.7f,1);
		GameObject.Find("NoruegaP1").transform.localScale = new Vector2(2, 2);
		((SpriteRenderer)GameObject.Find("NoruegaP1").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f, 0.7f, 0.7f,1);
		// The sorting orders set after this block give PortugalP1 5 and the rest 0, so within a
		// shared sorting layer it is drawn over any flag it overlaps.
		GameObject.Find("EsperantoP1").transform.localScale = new Vector2(2, 2);
		((SpriteRenderer)GameObject.Find("EsperantoP1").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f, 0.7f, 0.7f,1);
		
		((SpriteRenderer)GameObject.Find("HolandaP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("UkP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("GermanyP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("ItalyP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("JapanP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("PortugalP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 5;
		((SpriteRenderer)GameObject.Find("FranceP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("SpainP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("NoruegaP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("EsperantoP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		
		((SpriteRenderer)GameObject.Find("B1").GetComponent(typeof(SpriteRenderer))).sprite = bandera;
		
	} 

}
