/*
 * Makes French the selected language of the P1 row when this flag is clicked. It plays a sound,
 * leaves conocidoFrances as the only true conocido flag on idiomaEstudiar and sets
 * banderaConocida. It then restyles all ten P1 flags so France is bright and drawn on top, and
 * copies bandera onto B1. Every value is assigned absolutely rather than toggled, so repeating the
 * click gives the same result.
 */
using UnityEngine;

[System.Serializable]

//botonFrances con/conocido 
public class bFrancesC : MonoBehaviour
{

		public Sprite bandera;
	
		/// <summary>
		/// Runs on a mouse press over this object's collider. GameObject.Find scans the scene by
		/// name 31 times per click here: once for the sound, 19 times for colour and scale, 10 for
		/// sorting and once for B1.
		/// </summary>
		public virtual void OnMouseDown ()
		{
				GameObject.Find ("soundFrances").audio.Play (); 
				idiomaEstudiar.conocidoEspanol = false;
				idiomaEstudiar.conocidoEnglish = false;
				idiomaEstudiar.conocidoNoruego = false;
				// Clearing the other nine flags keeps exactly one conocido flag true, so a
				// previous choice such as Esperanto is dropped.
				idiomaEstudiar.conocidoFrances = true;
				idiomaEstudiar.conocidoAleman = false;
				idiomaEstudiar.conocidoItaliano = false;
				idiomaEstudiar.conocidoJapones = false;
				idiomaEstudiar.conocidoPortugues = false;
				idiomaEstudiar.conocidoHolandes = false;
				idiomaEstudiar.conocidoEsperanto = false;
				idiomaEstudiar.banderaConocida = true;
				
				// The clicked object grows to 3 while the nine others go back to 2. FranceP1 only
				// receives the white tint below; its scale is not set here.
				transform.localScale = new Vector2 (3.0f, 3.0f);

				GameObject.Find ("FranceP1").GetComponent<SpriteRenderer> ().color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
				GameObject.Find ("UkP1").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("UkP1").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("GermanyP1").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("GermanyP1").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("ItalyP1").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("ItalyP1").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("JapanP1").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("JapanP1").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("PortugalP1").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("PortugalP1").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("HolandaP1").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("HolandaP1").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("SpainP1").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("SpainP1").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("NoruegaP1").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("NoruegaP1").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);
				GameObject.Find ("EsperantoP1").transform.localScale = new Vector2 (2.0f, 2.0f);
				GameObject.Find ("EsperantoP1").GetComponent<SpriteRenderer> ().color = new Color (0.7f, 0.7f, 0.7f, 1.0f);

				GameObject.Find ("HolandaP1").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("UkP1").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("GermanyP1").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("ItalyP1").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("JapanP1").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("PortugalP1").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				// Order 5 for FranceP1 against 0 for the rest puts France in front. That includes
				// EsperantoP1, which bEsperantoC raises to 5.
				GameObject.Find ("FranceP1").GetComponent<SpriteRenderer> ().sortingOrder = 5;
				GameObject.Find ("SpainP1").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("NoruegaP1").GetComponent<SpriteRenderer> ().sortingOrder = 0;
				GameObject.Find ("EsperantoP1").GetComponent<SpriteRenderer> ().sortingOrder = 0;

				// B1 now shows this component's bandera sprite, replacing whatever an earlier
				// click placed there.
				GameObject.Find ("B1").GetComponent<SpriteRenderer> ().sprite = bandera;
		}
}
