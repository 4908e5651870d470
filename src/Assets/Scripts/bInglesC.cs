using System;
using UnityEngine;

[Serializable]
public class bInglesC : MonoBehaviour
{
    public Sprite bandera;

    public virtual void OnMouseDown()
    {
        GameObject.Find("soundIngles").audio.Play();

        idiomaEstudiar.conocidoEspanol = false;
        idiomaEstudiar.conocidoEnglish = true;
        idiomaEstudiar.conocidoNoruego = false;
        idiomaEstudiar.conocidoFrances = false;
        idiomaEstudiar.conocidoAleman = false;
        idiomaEstudiar.conocidoItaliano = false;
        idiomaEstudiar.conocidoJapones = false;
        idiomaEstudiar.conocidoPortugues = false;
        idiomaEstudiar.conocidoHolandes = false;
        idiomaEstudiar.conocidoEsperanto = false;

        idiomaEstudiar.banderaConocida = true;

        transform.localScale = new Vector2(3f, 3f);
        ((SpriteRenderer) GameObject.Find("UkP1").GetComponent(typeof(SpriteRenderer))).color =
            new Color(1f, 1f, 1f, 1f);

        GameObject.Find("GermanyP1").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("GermanyP1").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("FranceP1").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("FranceP1").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("ItalyP1").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("ItalyP1").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("JapanP1").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("JapanP1").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("PortugalP1").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("PortugalP1").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("HolandaP1").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("HolandaP1").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("SpainP1").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("SpainP1").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("NoruegaP1").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("NoruegaP1").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        GameObject.Find("EsperantoP1").transform.localScale = new Vector2(2f, 2f);
        ((SpriteRenderer) GameObject.Find("EsperantoP1").GetComponent(typeof(SpriteRenderer))).color =
            new Color(0.7f, 0.7f, 0.7f, 1f);

        ((SpriteRenderer) GameObject.Find("HolandaP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("GermanyP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("UkP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 5;
        ((SpriteRenderer) GameObject.Find("ItalyP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("JapanP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("PortugalP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("FranceP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("SpainP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("NoruegaP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;
        ((SpriteRenderer) GameObject.Find("EsperantoP1").GetComponent(typeof(SpriteRenderer))).renderer.sortingOrder = 0;

        ((SpriteRenderer) GameObject.Find("B1").GetComponent(typeof(SpriteRenderer))).sprite = bandera;
    }
}
