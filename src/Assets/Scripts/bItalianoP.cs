/*
 * On a click, selects ItalyP2 in the P2 group. It plays soundItaliano, keeps practicarItaliano as
 * the only true practicar flag of ten, and sets banderaPracticar. It gives the chosen entry scale
 * 3 and a white tint while the other nine P2 entries get scale 2 and a 0.7 grey. It then puts
 * bandera on B2 and sets ItalyP2 to sorting order 5 over 0 for the rest. The conocido flags and P1
 * objects are left as they were.
 */
using UnityEngine;

public class bItalianoP : MonoBehaviour {

	/// <summary>
	/// Sprite assigned in the Inspector and shown on B2 once the P2 entries are restyled.
	/// </summary>
	public Sprite bandera;

	void OnMouseDown()
	{
		// Any missing object or AudioSource throws here, before the practicar flags change.
		GameObject.Find("soundItaliano").audio.Play();
		
		// Only practicarItaliano ends true; the assignment order is irrelevant.
		idiomaEstudiar.practicarEspanol=false;
		idiomaEstudiar.practicarEnglish=false;
		idiomaEstudiar.practicarNoruego=false;
		idiomaEstudiar.practicarFrances=false;
		idiomaEstudiar.practicarAleman=false;
		idiomaEstudiar.practicarItaliano=true;
		idiomaEstudiar.practicarJapones=false;
		idiomaEstudiar.practicarPortugues=false;
		idiomaEstudiar.practicarHolandes=false;
		idiomaEstudiar.practicarEsperanto=false;
		// Stays true after any P2 selection, since nothing in this handler clears it.
		idiomaEstudiar.banderaPracticar=true;

		// Scale 3 is 1.5 times the 2 used for the unselected entries.
		transform.localScale=new Vector2(3,3);
		((SpriteRenderer)GameObject.Find("ItalyP2").GetComponent(typeof(SpriteRenderer))).color = new Color(1,1,1,1);
		
		// ItalyP2 is absent from these nine resets, so its white tint set above survives.
		GameObject.Find("NoruegaP2").transform.localScale=new Vector2(2,2);
		((SpriteRenderer)GameObject.Find("NoruegaP2").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f,0.7f,0.7f,1);
		GameObject.Find("SpainP2").transform.localScale=new Vector2(2,2);
		((SpriteRenderer)GameObject.Find("SpainP2").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f,0.7f,0.7f,1);
		GameObject.Find("FranceP2").transform.localScale=new Vector2(2,2);
		((SpriteRenderer)GameObject.Find("FranceP2").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f,0.7f,0.7f,1);
		GameObject.Find("GermanyP2").transform.localScale=new Vector2(2,2);
		((SpriteRenderer)GameObject.Find("GermanyP2").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f,0.7f,0.7f,1);
		GameObject.Find("UkP2").transform.localScale=new Vector2(2,2);
		((SpriteRenderer)GameObject.Find("UkP2").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f,0.7f,0.7f,1);
		GameObject.Find("JapanP2").transform.localScale=new Vector2(2,2);
		((SpriteRenderer)GameObject.Find("JapanP2").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f,0.7f,0.7f,1);
		GameObject.Find("PortugalP2").transform.localScale=new Vector2(2,2);
		((SpriteRenderer)GameObject.Find("PortugalP2").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f,0.7f,0.7f,1);
		GameObject.Find("HolandaP2").transform.localScale=new Vector2(2,2);
		((SpriteRenderer)GameObject.Find("HolandaP2").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f,0.7f,0.7f,1);
		// Here B2 gets its sprite before the sorting orders are set; both happen in the same call
		// before the next frame is drawn, so this order has no visible effect.
		GameObject.Find("EsperantoP2").transform.localScale=new Vector2(2,2);
		((SpriteRenderer)GameObject.Find("EsperantoP2").GetComponent(typeof(SpriteRenderer))).color = new Color(0.7f,0.7f,0.7f,1);

		((SpriteRenderer)GameObject.Find("B2").GetComponent(typeof(SpriteRenderer))).sprite=bandera;

		((SpriteRenderer)GameObject.Find("HolandaP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder=0;
		((SpriteRenderer)GameObject.Find("UkP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("GermanyP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("ItalyP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 5;
		((SpriteRenderer)GameObject.Find("JapanP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("PortugalP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("FranceP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("SpainP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("NoruegaP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
		((SpriteRenderer)GameObject.Find("EsperantoP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
	}
}
