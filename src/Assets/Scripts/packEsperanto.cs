/*
 * Sells and manages the Esperanto audio pack at a price of 10000 energy. Start decides between the
 * owned state and a server probe of ep-0.mp3. A click starts Update's one-request-at-a-time
 * download of ep-N.mp3 files into persistentDataPath. A static loading chain later reads those
 * files into score.vocesEsperanto after the word lists are ready.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class packEsperanto : MonoBehaviour {
	
	public Sprite banderaCheck;
	
	public string fullPath;
	public string url = "http://www.packs.example/lango/audiopacks/ep/";
	public string url2 = " ";
	
	public WWW wwwLoad;
	public WWW www;

	/// <summary>
	/// This flag is set once every local ep file up to palabrasTotales-1 has been pushed. It is
	/// static, so it is shared across instances.
	/// </summary>
	public static bool vozEpCargada;
	public bool fIniciarDescarga = false;
	public bool fHayDescarga = false;
	public bool yaSePresionoboton = false;
	
	public static bool fIniciarCarga = false;
	public static bool fHayCarga = false;
	public bool yaEnElServidor = false;
	
	public int cntI = 0;
	public static int cntI2 = 0;
	
	/// <summary>
	/// If ep-0.mp3 can't be fetched, the flag is greyed and yaEnElServidor stays false. Every later
	/// click then only plays the wrong-answer sound.
	/// </summary>
	IEnumerator Start () {
		if(PlayerPrefs.GetInt("esperantoDescargado") == 1){
			Vector3 posEnergy = GameObject.Find("energyEp").transform.position;
			posEnergy.z = -100;
			GameObject.Find("energyEp").transform.position = posEnergy;
			Vector3 posPrecio = GameObject.Find("precioEp").transform.position;
			posPrecio.z = -100;
			GameObject.Find("precioEp").transform.position = posPrecio;
			GameObject.Find("Esperanto").GetComponent<SpriteRenderer>().sprite = banderaCheck;
			Vector3 posDown = GameObject.Find("downEp").transform.position;
			posDown.z = -100;
			GameObject.Find("downEp").transform.position = posDown;
		} else {
			WWW wwwTemp = new WWW("http://www.packs.example/lango/audiopacks/ep/ep-0.mp3");
			yield return wwwTemp;
			if (!string.IsNullOrEmpty(wwwTemp.error)){
				Vector3 posEnergy = GameObject.Find("energyEp").transform.position;
				posEnergy.z = -100;
				GameObject.Find("energyEp").transform.position = posEnergy;
				Vector3 posPrecio = GameObject.Find("precioEp").transform.position;
				posPrecio.z = -100;
				GameObject.Find("precioEp").transform.position = posPrecio;
				GameObject.Find("Esperanto").GetComponent<SpriteRenderer>().color = new Color(0.7f,0.7f,0.7f,1);
			} else {
				yaEnElServidor = true;
			}
		}
	}
	
	void Update () {
		// The loading chain waits for score.listasPalabrasCargadas. After that, each finished
		// local read queues the next ep-N.mp3.
		if(fIniciarCarga == true && score.listasPalabrasCargadas == true){
			url = "file://" + Application.persistentDataPath + "/ep-" + cntI2 + ".mp3";
			wwwLoad = new WWW(url);
			fIniciarCarga = false;
			fHayCarga = true;
		}
		
		if(fHayCarga == true && wwwLoad.isDone){
			fHayCarga = false;
			// cntI2 climbs to palabrasTotales. With 4 words, clips 0 to 3 are pushed, and the
			// result of the fifth request, for ep-4, ends the chain and resets cntI2 to 0.
			if(cntI2 < score.palabrasTotales){
				score.vocesEsperanto.push(wwwLoad.audioClip); // save loaded sound file
				fIniciarCarga = true;
				cntI2 ++;
				Vector3 posVoices = GameObject.Find("loadingVoices").transform.position;
				posVoices.x = 4.94f;
				GameObject.Find("loadingVoices").transform.position = posVoices;
			}else{
				cntI2 = 0;
				print("voz Ep cargada");
				vozEpCargada = true;
				Vector3 posVoices = GameObject.Find("loadingVoices").transform.position;
				posVoices.x = 100;
				GameObject.Find("loadingVoices").transform.position = posVoices;
			}
		}
		
		// The URL is rebuilt from cntI on each request, so the chain resumes at the current index.
		if(fIniciarDescarga == true){
			url = "http://www.packs.example/lango/audiopacks/ep/" + "ep-" + cntI + ".mp3";			
			www = new WWW(url);
			fIniciarDescarga = false;
			fHayDescarga = true;
		}
		
		// A failed request ends the chain and refunds the 10000 spent in OnMouseDown. Because this
		// clears fHayDescarga, the following write block is skipped for the same failure.
		if(fHayDescarga == true && www.isDone && !string.IsNullOrEmpty(www.error)){
			fHayDescarga = false;
			yaSePresionoboton = false;
			score.energia += 10000;
			GameObject.Find("soundIncorrecta").audio.Play();
		}
		// The file name matches the one the loading chain reads, ep-N.mp3 in persistentDataPath.
		if(fHayDescarga == true && www.isDone){
			fullPath = Application.persistentDataPath + "/ep-" + cntI + ".mp3";
			File.WriteAllBytes(fullPath, www.bytes);
			
			fHayDescarga = false;
			
			// The last index is palabrasTotales-1. With 4 words, saving ep-3 reaches the else
			// branch and marks the pack as downloaded.
			if(cntI < score.palabrasTotales-1){
				fIniciarDescarga = true;
				cntI ++;
			} else {
				cntI = 0;
				
				// Save flushes both the download flag and the reduced energy value in one write.
				PlayerPrefs.SetInt("esperantoDescargado", 1);
				GameObject.Find("soundCorrecta").audio.Play();
				PlayerPrefs.SetInt("energia", score.energia);
				PlayerPrefs.Save();
				
				GameObject.Find("Esperanto").GetComponent<SpriteRenderer>().sprite = banderaCheck;
				Vector3 posDown = GameObject.Find("downEp").transform.position;
				posDown.z = -100;
				GameObject.Find("downEp").transform.position = posDown;
				GameObject.Find("downloadComplete").animation.Play();
				print("lista la descarga Ep");
			}
		}
		
		// Progress uses integer division. With 2 of 4 files saved, it shows 50%.
		if(cntI > 0) GameObject.Find("downEp").GetComponent<TextMesh>().text = "" + ((cntI*100)/score.palabrasTotales) + "%";
	}
	
    void OnMouseDown (){
		if(yaEnElServidor == true){
	      // All three conditions must hold: not yet downloaded, enough energy, and no download
	      // already running.
	      if(PlayerPrefs.GetInt("esperantoDescargado") != 1 && score.energia >= 10000 && yaSePresionoboton == false){
      		fIniciarDescarga = true;
			yaSePresionoboton = true;
			GameObject.Find("soundCorrecta").audio.Play();

			Vector3 posDown = GameObject.Find("downEp").transform.position;
			posDown.z = -0.5f;
			GameObject.Find("downEp").transform.position = posDown;
			Vector3 posEnergy = GameObject.Find("energyEp").transform.position;
			posEnergy.z = -100;
			GameObject.Find("energyEp").transform.position = posEnergy;
			Vector3 posPrecio = GameObject.Find("precioEp").transform.position;
			posPrecio.z = -100;
			GameObject.Find("precioEp").transform.position = posPrecio;
			
			// The deduction happens after the UI changes but in the same click. A failed download
			// returns it in Update.
			score.energia -= 10000;
		  } else {
			GameObject.Find("soundIncorrecta").audio.Play();
			print("italiano ya se descargo");
		  }
		} else {
			GameObject.Find("soundIncorrecta").audio.Play();
		}
	}
}
