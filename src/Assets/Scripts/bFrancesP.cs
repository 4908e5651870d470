/*
 * Makes French the selected language of the P2 row on click. It plays a sound and sets
 * practicarFrances alone among the ten practicar flags on idiomaEstudiar, plus banderaPracticar.
 * FranceP2 is shown at full colour and sorting order 5, the other nine P2 flags are reset to scale
 * 2, grey 0.7 and order 0, and B2 takes bandera. All lookups go through GameObject.Find by exact
 * object name.
 */
using UnityEngine;

[System.Serializable]

//botonFranceP practicar / practican 
public class bFrancesP : MonoBehaviour
{

		public Sprite bandera;

		/// <summary>
		/// Triggered by Unity when the pointer is pressed over this object's collider. The static
		/// flags are written before any visual change, so they are already updated if a later
		/// lookup throws.
		/// </summary>
		public virtual void OnMouseDown ()
		{
				GameObject.Find ("soundFrances").audio.Play (); 
				idiomaEstudiar.practicarEspanol = false;
				idiomaEstudiar.practicarEnglish = false;
				// Only this flag is set true, so code reading the practicar flags sees French as
				// the single choice. A prior Esperanto pick is cleared two lines below.
				idiomaEstudiar.practicarFrances = true;
				idiomaEstudiar.practicarPortugues = false;
				idiomaEstudiar.practicarHolandes = false;
				idiomaEstudiar.practicarNoruego = false;
				idiomaEstudiar.practicarItaliano = false;
				idiomaEstudiar.practicarJapones = false;
				idiomaEstudiar.practicarAleman = false;
				idiomaEstudiar.practicarEsperanto = false;
				idiomaEstudiar.banderaPracticar = true;

				// The clicked object is set to 3 against 2 for the others, 1.5 times their size.
				// The Vector2 converts to a Vector3 whose z is 0.
				transform.localScale = new Vector2 (3.0f, 3.0f);
				
				// The white tint restores full brightness for FranceP2 if an earlier click had
				// dimmed it to 0.7 grey.
				GameObject.Find ("FranceP2").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
				GameObject.Find ("NoruegaP2").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("NoruegaP2").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("SpainP2").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("SpainP2").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("UkP2").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("UkP2").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("GermanyP2").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("GermanyP2").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("ItalyP2").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("ItalyP2").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("JapanP2").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("JapanP2").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("PortugalP2").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("PortugalP2").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("HolandaP2").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("HolandaP2").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("EsperantoP2").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("EsperantoP2").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);

				GameObject.Find ("HolandaP2").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("UkP2").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("GermanyP2").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("ItalyP2").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("JapanP2").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("PortugalP2").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				// Only FranceP2 gets order 5. EsperantoP2, which bEsperantoP lifts to 5, drops
				// back to 0 here.
				GameObject.Find ("FranceP2").GetComponent<SpriteRenderer> ().sortingOrder = 5;
				GameObject.Find ("SpainP2").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("NoruegaP2").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("EsperantoP2").GetComponent<SpriteRenderer> ().sortingOrder = 0;

				// An unassigned bandera would give B2 a null sprite, leaving it blank.
				GameObject.Find ("B2").GetComponent<SpriteRenderer> ().sprite = bandera;
				
    }
}
