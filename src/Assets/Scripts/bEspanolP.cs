using System;
using UnityEngine;

[Serializable]
public class bEspanolP : MonoBehaviour
{
    public Sprite bandera;

    public virtual void OnMouseDown()
    {
        GameObject.Find("soundEspanol").audio.Play();

        idiomaEstudiar.practicarEspanol = true;
        idiomaEstudiar.practicarEnglish = false;
        idiomaEstudiar.practicarFrances = false;
        idiomaEstudiar.practicarPortugues = false;
        idiomaEstudiar.practicarHolandes = false;
        idiomaEstudiar.practicarNoruego = false;
        idiomaEstudiar.practicarItaliano = false;
        idiomaEstudiar.practicarJapones = false;
        idiomaEstudiar.practicarAleman = false;
        idiomaEstudiar.practicarEsperanto = false;

        idiomaEstudiar.banderaPracticar = true;

        transform.localScale = new Vector2(3f, 3f);
        ((SpriteRenderer) GameObject.Find("SpainP2").GetComponent(typeof(SpriteRenderer))).color =
            new Color(1f, 1f, 1f, 1f);

        GameObject.Find("NoruegaP2").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("NoruegaP2").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("GermanyP2").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("GermanyP2").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("FranceP2").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("FranceP2").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("UkP2").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("UkP2").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("ItalyP2").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("ItalyP2").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("JapanP2").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("JapanP2").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("PortugalP2").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("PortugalP2").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("HolandaP2").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("HolandaP2").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("EsperantoP2").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("EsperantoP2").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        ((SpriteRenderer) GameObject.Find("HolandaP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("SpainP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 5;
        ((SpriteRenderer) GameObject.Find("UkP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("ItalyP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("JapanP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("PortugalP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("FranceP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("GermanyP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("NoruegaP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("EsperantoP2").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;

        ((SpriteRenderer) GameObject.Find("B2").GetComponent(typeof(SpriteRenderer))).sprite = bandera;
    }
}
