/*
 * Handles a click on this flag by making Japanese the only "known" language. It plays a sound,
 * then writes the shared static flags on idiomaEstudiar so that conocidoJapones is the one true
 * entry among the ten conocido flags, and sets banderaConocida. It then restyles the ten row
 * objects whose names end in P1: the chosen flag is enlarged, brightened and raised, and the rest
 * are shrunk and greyed. Finally it copies this component's bandera sprite onto the object named
 * B1. Every object is looked up by name with GameObject.Find, so a missing name stops the click
 * with a null reference at that step.
 */
using UnityEngine;

public class bJaponesC : MonoBehaviour {
	/// <summary>
	/// Set in the Inspector and shown on B1 once the click completes; left empty, B1 ends up with
	/// no sprite.
	/// </summary>
	public Sprite bandera;

	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider, so the object needs
	/// a collider for the click to register.
	/// </summary>
	public void OnMouseDown () {
		// The legacy audio shortcut fetches the object's AudioSource. Because the sound comes
		// first, a missing soundJapones object or AudioSource aborts the click before any flag
		// changes.
		GameObject.Find ("soundJapones").audio.Play ();
		// All ten conocido flags are written on every click, not just the previously chosen one,
		// so exactly one of the ten is true afterwards whatever was selected before.
		idiomaEstudiar.conocidoEspanol = false;  
		idiomaEstudiar.conocidoEnglish = false;  
		idiomaEstudiar.conocidoNoruego = false;  
		idiomaEstudiar.conocidoFrances = false;  
		idiomaEstudiar.conocidoAleman = false; 
		idiomaEstudiar.conocidoItaliano = false;  
		idiomaEstudiar.conocidoJapones = true;  
		idiomaEstudiar.conocidoPortugues = false; 
		idiomaEstudiar.conocidoHolandes = false; 
		idiomaEstudiar.conocidoEsperanto = false;
		idiomaEstudiar.banderaConocida = true;
		// Scale 3, against the 2 given to the others, makes the chosen flag 1.5 times their size.
		// This scales the object carrying this script, while the white tint below goes to the
		// object found as JapanP1. The Vector2 is widened to a Vector3 with z set to 0.
		transform.localScale = new Vector2 (3, 3);
		(GameObject.Find ("JapanP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
		// Each other flag returns to scale 2 with a 0.7 grey tint. The tint multiplies the
		// sprite's colours, so a white pixel renders at 0.7 while alpha 1 keeps it opaque.
		// JapanP1's own scale is not touched here.
		GameObject.Find ("UkP1").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("UkP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
		GameObject.Find ("GermanyP1").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("GermanyP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);

		GameObject.Find ("ItalyP1").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("ItalyP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);

		GameObject.Find ("FranceP1").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("FranceP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);

		GameObject.Find ("PortugalP1").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("PortugalP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);

		GameObject.Find ("HolandaP1").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("HolandaP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);

		GameObject.Find ("SpainP1").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("SpainP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);

		GameObject.Find ("NoruegaP1").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("NoruegaP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);

		// After this last flag, sortingOrder becomes 5 on JapanP1 and 0 on the other nine, so the
		// enlarged flag draws over any neighbour it now overlaps. Finally B1 receives the bandera
		// sprite.
		GameObject.Find ("EsperantoP1").transform.localScale = new Vector2 (2, 2);
		(GameObject.Find ("EsperantoP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).color = new Color (0.7f, 0.7f, 0.7f, 1.0f);

	 

		(GameObject.Find ("HolandaP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("UkP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("GermanyP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("ItalyP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("JapanP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 5;
		(GameObject.Find ("PortugalP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("FranceP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("SpainP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("NoruegaP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;
		(GameObject.Find ("EsperantoP1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).renderer.sortingOrder = 0;

		(GameObject.Find ("B1").GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).sprite = bandera;
	}
}
