/*
 * Draws the help screen with immediate-mode GUI while the static guiOpenAyuda is set. Sizes are
 * recomputed from the screen on every OnGUI call, so they follow resolution changes. The Start
 * button begins a game only once score reports its word lists loaded, resetting score's flags and
 * timer and moving scene objects into play positions. The Back button hides this screen and
 * returns to language selection by moving objects and raising idiomaEstudiar's open flag.
 */
using System;
using UnityEngine;

[Serializable]
public class ayuda : MonoBehaviour
{
    public static bool guiOpenAyuda = false;
    public Texture2D guiTextureMascota;
    public GUISkin theSkin; //Assign this in the inspector! 
    public GUIStyle style;

    public static string labelAyuda;
    public static string botonStart;
    public GUIStyle botonStyle;
    public float labelAyudaW = 25;

    public virtual void OnGUI()
    {
        // On a 1080-pixel-high screen the buttons get a font of (int)(0.08 * 1080) = 86.
        botonStyle.fontSize = (int) (0.08f * Screen.height);

        GUI.skin = theSkin;

        // The Japanese-native case uses a smaller font, 0.04 of the width, and pushes the text
        // lower; on a 1920-wide screen that is 76 instead of 96.
        if (score.nativoJapones)
        {
            style.fontSize = (int) (0.04f * Screen.width);
            labelAyudaW = 30;
        }
        else
        {
            style.fontSize = (int) (0.05f * Screen.width);
            labelAyudaW = 25;
        }

        if (guiOpenAyuda)
        {
            // Integer division centres the mascot: on a 1920-wide screen x = 960 - 320 = 640, with
            // a width of about 549.
            GUI.Label(new Rect(Screen.width / 2 - Screen.width / 6, 0, Screen.width / 3.5f, Screen.height / 3.5f),
                guiTextureMascota);

            // labelAyudaW is a percentage of screen height, so 25 places the top of the text at
            // 270 on a 1080-high screen.
            GUI.Label(
                new Rect(Screen.width / 2 - Screen.width / 3, labelAyudaW / 100 * Screen.height, Screen.width / 1.5f,
                    300), labelAyuda, style);

            if (
                GUI.Button(
                    new Rect(0.52f * Screen.width, 0.7f * Screen.height + score.offSetStart, 0.2f * Screen.width,
                        0.09f * Screen.width), botonStart, botonStyle))
            {
                // Without loaded word lists the click only plays the wrong-answer sound and the
                // help stays open.
                if (score.listasPalabrasCargadas)
                {
                    guiOpenAyuda = false;
                    score.guiOpenScore = true;

                    score.fNuevaPalabra = true;
                    score.fNuevaPartida = true;

                    score.playPocoTiempo = false; // Para que no repita el sonido 

                    score.timer = 15;
                    GameObject.Find("explosion").transform.particleSystem.Play();

                    inicio.playFondoPrimeraVez = false;
                    GameObject.Find("soundFondo1").audio.Stop();
                    GameObject.Find("soundFondo2").audio.Stop();
                    GameObject.Find("soundFondo2").audio.Play();

                    // Assigning a Vector2 to position sets z to 0.
                    GameObject.Find("flecha").transform.position = new Vector2(0, 4.5f);
                    GameObject.Find("langoMass").transform.position = new Vector2(0, 0);

                    var posBarDedos = GameObject.Find("barDedos").transform.position;
                    posBarDedos.y = -3.8f;
                    GameObject.Find("barDedos").transform.position = posBarDedos;

                    var NWS = GameObject.Find("NW_Span").transform.localPosition;
                    NWS.y = 2;
                    GameObject.Find("NW_Span").transform.localPosition = NWS;

                    var DWS = GameObject.Find("DW_Span").transform.localPosition;
                    DWS.y = 2;
                    GameObject.Find("DW_Span").transform.localPosition = DWS;
                }
                else
                    GameObject.Find("soundIncorrecta").audio.Play();
            }

            if (
                GUI.Button(
                    new Rect(0.28f * Screen.width, 0.7f * Screen.height, 0.2f * Screen.width, 0.09f * Screen.width),
                    inicio.botonBack, botonStyle))
            {
                guiOpenAyuda = false;

                // Moves this object to x = 100, the same shift applied to the arrow and fondo1
                // below.
                var pos = transform.position;
                pos.x = 100;
                transform.position = pos;

                idiomaEstudiar.guiOpenIdiomaEstudiar = true;

                var pf = GameObject.Find("flecha").transform.position;
                pf.x = 100;
                GameObject.Find("flecha").transform.position = pf;

                GameObject.Find("idiomaEstudiar").transform.position = new Vector2(0, 0);

                GameObject.Find("mascotaIdiomaEstudiar").transform.position = new Vector2(-6.6f, -3);
                GameObject.Find("soundBoton").audio.Play();

                GameObject.Find("fondo2").transform.position = new Vector2(0, 2);

                var f1 = GameObject.Find("fondo1").transform.position;
                f1.x = 100;
                GameObject.Find("fondo1").transform.position = f1;

                var lw = GameObject.Find("loadingWords").transform.position;
                lw.y = 1000;
                GameObject.Find("loadingWords").transform.position = lw;

                var lv = GameObject.Find("loadingVoices").transform.position;
                lv.y = 100;
                GameObject.Find("loadingVoices").transform.position = lv;
            }
        }
    }
}
