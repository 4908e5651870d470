/*
 * On click, sets "al" as the second language of the ranking pair, rebuilds the combined key in
 * iconRanking, flags scores and rank for reload, swaps the B flag, closes the right panel and
 * shows the saved scores for the new pair.
 */
using System;
using UnityEngine;

[Serializable]
public class al_panelDer : MonoBehaviour
{
    public Sprite bandera;

    public virtual void OnMouseDown()
    {
        iconRanking.idio2 = "al";
        iconRanking.idiomaTemp = iconRanking.idio1 + iconRanking.idio2;

        iconRanking.fGetScores = true;
        iconRanking.fGetRankIdioma = true;

        GameObject.Find("current_FlagB").GetComponent<SpriteRenderer>().sprite = bandera;

        GameObject.Find("soundCorrecta").audio.Play();

        // Speed -1 with time set to the clip length plays the panel animation backward from its
        // end.
        GameObject.Find("panelDer").animation["panelDer"].speed = -1;
        GameObject.Find("panelDer").animation["panelDer"].time = GameObject.Find("panelDer")
            .animation["panelDer"]
            .length;
        GameObject.Find("panelDer").animation.Play();

        iconRanking.fPanelOpenDer = false;

        GameObject.Find("HS_text").GetComponent<TextMesh>().text =
            PlayerPrefs.GetInt("hs_" + iconRanking.idiomaTemp)
                .ToString();

        GameObject.Find("R_text").GetComponent<TextMesh>().text =
            PlayerPrefs.GetInt("r_" + iconRanking.idiomaTemp)
                .ToString();
    }
}
