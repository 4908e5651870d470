/*
 * Handles a click on this flag in the practice row by making Norwegian the only language to
 * practise. It plays soundNoruego, then sets practicarNoruego true and the other nine practicar
 * flags false on idiomaEstudiar, and sets banderaPracticar. It then restyles the ten objects with
 * the P2 suffix: NoruegaP2 is brightened and placed on top, and the rest are reduced to scale 2
 * and tinted grey. The bandera sprite is then shown on B2. All objects are found by name per
 * click, so each must be present in the scene or the handler stops partway.
 */
using UnityEngine;

public class bNoruegoP : MonoBehaviour {
	/// <summary>
	/// Inspector-assigned sprite that becomes B2's picture after the click; if it is empty, B2 is
	/// left without a sprite.
	/// </summary>
	public Sprite bandera;

	/// <summary>
	/// Called by Unity when the mouse is pressed over this object's collider; the object needs one
	/// for it to fire.
	/// </summary>
	public void OnMouseDown () {
		// Plays before any state is written, so if soundNoruego or its AudioSource is missing, the
		// practicar flags are never reached.
		GameObject.Find ("soundNoruego").audio.Play ();
		// Assigning all ten practicar flags on every click leaves practicarNoruego as the single
		// true one, regardless of the earlier choice.
		idiomaEstudiar.practicarEspanol = false;  
		idiomaEstudiar.practicarEnglish = false;  
		idiomaEstudiar.practicarFrances = false;  
		idiomaEstudiar.practicarPortugues = false; 
		idiomaEstudiar.practicarHolandes = false; 
		idiomaEstudiar.practicarNoruego = true;
		idiomaEstudiar.practicarItaliano = false;  
		idiomaEstudiar.practicarJapones = false;  
		idiomaEstudiar.practicarAleman = false; 
		idiomaEstudiar.practicarEsperanto = false;
		idiomaEstudiar.banderaPracticar = true;
		// This object's transform becomes 3 while the others become 2, making it 1.5 times their
		// size, with z set to 0. The white tint is applied to NoruegaP2 by name.
		transform.localScale = new Vector2 (3, 3);
		(GameObject.Find ("NoruegaP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
		// The 0.7 tint multiplies each colour channel, so a white flag pixel renders at 70%
		// brightness while alpha stays 1. NoruegaP2 is the only P2 flag not rescaled in this
		// block.
		GameObject.Find ("UkP2").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("UkP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
		GameObject.Find ("SpainP2").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("SpainP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
		GameObject.Find ("FranceP2").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("FranceP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
		GameObject.Find ("GermanyP2").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("GermanyP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
		GameObject.Find ("ItalyP2").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("ItalyP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
		GameObject.Find ("JapanP2").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("JapanP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
		GameObject.Find ("PortugalP2").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("PortugalP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
		GameObject.Find ("HolandaP2").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("HolandaP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
		// Next, NoruegaP2 is set to sortingOrder 5 and the other P2 flags to 0, keeping the
		// enlarged flag drawn above any it overlaps. The last step puts bandera on B2.
		GameObject.Find ("EsperantoP2").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("EsperantoP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
		 

		(GameObject.Find ("HolandaP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("NoruegaP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 5;
		(GameObject.Find ("GermanyP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("ItalyP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("JapanP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("PortugalP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("FranceP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("SpainP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("UkP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("EsperantoP2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;

		(GameObject.Find ("B2").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).sprite = bandera;
	}
}
