/*
 * On click, sets "al" as the first language of the ranking pair, rebuilds the combined key, flags
 * scores for reload, swaps the A flag, reverses the left panel's animation and shows the saved
 * scores for the pair.
 */
using System;
using UnityEngine;

[Serializable]
public class al_panelIzq : MonoBehaviour
{
    public Sprite bandera;

    public virtual void OnMouseDown()
    {
        iconRanking.idio1 = "al";
        // With idio2 holding "al", the key becomes "alal", so the scores read below come from
        // "hs_alal" and "r_alal", or 0 if none were saved.
        iconRanking.idiomaTemp = iconRanking.idio1 + iconRanking.idio2;

        iconRanking.fGetScores = true;
        iconRanking.fGetRankIdioma = true;

        GameObject.Find("current_FlagA").GetComponent<SpriteRenderer>().sprite = bandera;
        GameObject.Find("soundCorrecta").audio.Play();

        GameObject.Find("panelIzq").animation["panelIzq"].speed = -1;
        GameObject.Find("panelIzq").animation["panelIzq"].time = GameObject.Find("panelIzq")
            .animation["panelIzq"]
            .length;
        GameObject.Find("panelIzq").animation.Play();

        iconRanking.fPanelOpenIzq = false;

        GameObject.Find("HS_text").GetComponent<TextMesh>().text =
            PlayerPrefs.GetInt("hs_" + iconRanking.idiomaTemp)
                .ToString();

        GameObject.Find("R_text").GetComponent<TextMesh>().text =
            PlayerPrefs.GetInt("r_" + iconRanking.idiomaTemp)
                .ToString();
    }
}
