/*
 * Shows the ranking page of the language menu with two numbers for the language pair in
 * idiomaTemp: the local high score and the rank from the server. A click hides the language page
 * and mascot by moving them off screen, brings paginaRanking to the origin and raises two static
 * flags. Update clears each flag as it acts on it: it reads the high score from PlayerPrefs,
 * starts the rank request, then polls that request each frame until it is done. Start gives the
 * player a lasting id that the rank and score requests carry. The Back button in OnGUI undoes the
 * moves.
 */
using UnityEngine;

// Script para mostrar la pantalla de Rankings
public class iconRanking : MonoBehaviour {
	public static bool guiOpenRanking = false;

	public static string idio1 = "es";
	public static string idio2 = "en";
	/// <summary>
	/// Suffix of the PlayerPrefs keys and the server's idioma parameter, so the default pair reads
	/// "hs_esen" for the high score and "r_esen" for the rank.
	/// </summary>
	public static string idiomaTemp = "esen";
	public static bool fGetScores;
	public static bool fGetRankIdioma;
	public static bool fPanelOpenIzq;
	public static bool fPanelOpenDer;
	public static bool fPostScore;

	public string addScoreUrl = "http://www.obmerel.example/lango/postScore.php?";
	public string getRankUrl = "http://www.obmerel.example/lango/getRank.php?";
	public WWW wwwRank;
	public WWW wwwScore;

	public GUISkin theSkin;
	public GUIStyle botonStyle;

	public void Start() {
		if (PlayerPrefs.GetString("playerID") == string.Empty) {
			// Made only when no id is stored yet. The "N" format gives 32 hex digits with no
			// dashes, and saving it at once keeps the same id across runs.
			PlayerPrefs.SetString("playerID", System.Guid.NewGuid().ToString("N"));
			PlayerPrefs.Save();
		}
	}

	public void OnMouseDown() {
		idiomaEstudiar.guiOpenIdiomaEstudiar = false;
		guiOpenRanking = true;
		Vector3 posIdioma = GameObject.Find("idiomaEstudiar").transform.position;
		posIdioma.x = 100;
		GameObject.Find("idiomaEstudiar").transform.position = posIdioma;
		GameObject.Find("soundBoton").audio.Play();
		Vector3 posMascota = GameObject.Find("mascotaIdiomaEstudiar").transform.position;
		posMascota.x = -100;
		GameObject.Find("mascotaIdiomaEstudiar").transform.position = posMascota;
		GameObject.Find("paginaRanking").transform.position = new Vector2(0,0);
		fGetScores = true;
		fGetRankIdioma = true;
	}

	public void Update() {
		if (fGetScores) {
			fGetScores = false;
			GameObject.Find("HS_text").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("hs_" + idiomaTemp).ToString();
		}

		if (fGetRankIdioma) {
			fGetRankIdioma = false;
			wwwRank = new WWW(getRankUrl + "idioma=" + idiomaTemp + "&id=" + PlayerPrefs.GetString("playerID"));
		}

		// The request is polled every frame and set to null once handled, so its result is read
		// only once. On an error the stored rank is left as it was, so the label shows the last
		// known rank, or 0 if none was ever stored.
		if (wwwRank != null && wwwRank.isDone) {
			if (string.IsNullOrEmpty(wwwRank.error)) {
				PlayerPrefs.SetInt("r_" + idiomaTemp, int.Parse(wwwRank.text));
				PlayerPrefs.Save();
			}
			GameObject.Find("R_text").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("r_" + idiomaTemp).ToString();
			wwwRank = null;
		}

		if (fPostScore) {
			fPostScore = false;
			// Builds the request from score's idiomaTemp and highScoreTemp, not this class's
			// idiomaTemp, so the posted pair can differ from the one shown.
			wwwScore = new WWW(addScoreUrl + "idioma=" + score.idiomaTemp + "&score=" + score.highScoreTemp + "&id=" + PlayerPrefs.GetString("playerID"));
		}
	}

	public void OnGUI() {
		GUI.skin = theSkin;
		// The font scales with screen height; for example, a 480-pixel-high screen gives
		// (int)(0.08 × 480) = 38.
		botonStyle.fontSize = (int)(0.08f*Screen.height);
		if (guiOpenRanking) {
			// The button is centred across the screen: it starts at 40% of the width and spans 20%
			// of it. Its height is also taken from the width (9%), so the button keeps its shape
			// on any aspect ratio.
			if (GUI.Button(new Rect((0.4f*Screen.width), (0.7f*Screen.height), (0.2f*Screen.width), (0.09f*Screen.width)), inicio.botonBack, botonStyle)) {
				guiOpenRanking = false;
				idiomaEstudiar.guiOpenIdiomaEstudiar = true;
				Vector3 posPagina = GameObject.Find("paginaRanking").transform.position;
				posPagina.x = 100;
				GameObject.Find("paginaRanking").transform.position = posPagina;
				GameObject.Find("idiomaEstudiar").transform.position = new Vector2(0,0);
				GameObject.Find("mascotaIdiomaEstudiar").transform.position = new Vector2(-6.6f,-3);
				GameObject.Find("soundBoton").audio.Play();
			}
		}
	}
}
