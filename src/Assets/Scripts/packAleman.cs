/*
 * Sells and manages the German audio pack. Start checks whether the pack is already on the device
 * and, if not, probes the server for the first file. A click spends energy and starts a chain of
 * per-word downloads that Update drives one file per request. A separate static chain loads the
 * saved files into score.vocesAleman once score.listasPalabrasCargadas is set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class packAleman : MonoBehaviour {

	public Sprite banderaCheck;
	
	public string fullPath;
	public string url = "http://www.packs.example/lango/audiopacks/de/";
	public string url2 = " ";

	public WWW wwwLoad;
	public WWW www;
	public bool fIniciarDescarga = false;
	public bool fHayDescarga = false;
	public bool yaSePresionoboton = false;
	
	/// <summary>
	/// The loading chain uses static fields, so code outside this instance can start it by setting
	/// fIniciarCarga. cntI2 is the index of the next local file.
	/// </summary>
	public static bool fIniciarCarga = false;
	public static bool fHayCarga = false;
	public bool yaEnElServidor = false;
	public static bool vozAlCargada = false;
	
	public int cntI = 0;
	public static int cntI2 = 0;

	/// <summary>
	/// A download-state flag of 1 only moves the price labels to z -100 and shows the check flag.
	/// Otherwise it waits for de-0.mp3. An error greys the flag, and success sets yaEnElServidor,
	/// which OnMouseDown requires.
	/// </summary>
	IEnumerator Start () {
		if(PlayerPrefs.GetInt("alemanDescargado") == 1){
			Vector3 posEnergy = GameObject.Find("energyAl").transform.position;
			posEnergy.z = -100;
			GameObject.Find("energyAl").transform.position = posEnergy;
			Vector3 posPrecio = GameObject.Find("precioAl").transform.position;
			posPrecio.z = -100;
			GameObject.Find("precioAl").transform.position = posPrecio;
			Vector3 posDown = GameObject.Find("downAl").transform.position;
			posDown.z = -100;
			GameObject.Find("downAl").transform.position = posDown;
			GameObject.Find("Germany").GetComponent<SpriteRenderer>().sprite = banderaCheck;
		} else {
			WWW wwwTemp = new WWW("http://www.packs.example/lango/audiopacks/de/de-0.mp3");
			yield return wwwTemp;
			if (!string.IsNullOrEmpty(wwwTemp.error)){
				Vector3 posEnergy = GameObject.Find("energyAl").transform.position;
				posEnergy.z = -100;
				GameObject.Find("energyAl").transform.position = posEnergy;
				Vector3 posPrecio = GameObject.Find("precioAl").transform.position;
				posPrecio.z = -100;
				GameObject.Find("precioAl").transform.position = posPrecio;
				GameObject.Find("Germany").GetComponent<SpriteRenderer>().color = new Color(0.7f,0.7f,0.7f,1);
			} else {
				yaEnElServidor = true;
			}
		}
	}

	void Update () {
		// Each loaded clip triggers the next request. With palabrasTotales 3, files 0 to 2 are
		// pushed. A fourth request for de-3.mp3 then finds cntI2 equal to 3, so it resets the
		// index and marks the voices loaded without pushing that result.
		if(fIniciarCarga == true && score.listasPalabrasCargadas == true){
			url = "file://" + Application.persistentDataPath + "/de-" + cntI2 + ".mp3";
			wwwLoad = new WWW(url);
			fIniciarCarga = false;
			fHayCarga = true;
		}

		if(fHayCarga == true && wwwLoad.isDone){
			fHayCarga = false;
			if(cntI2 < score.palabrasTotales){
				score.vocesAleman.push(wwwLoad.audioClip); // save loaded sound file
				fIniciarCarga = true;
				cntI2 ++;
				Vector3 posVoices = GameObject.Find("loadingVoices").transform.position;
				posVoices.x = 4.94f;
				GameObject.Find("loadingVoices").transform.position = posVoices;
			}else{
				cntI2 = 0;
				print("voz cargada Al");
				vozAlCargada = true;
				Vector3 posVoices = GameObject.Find("loadingVoices").transform.position;
				posVoices.x = 100;
				GameObject.Find("loadingVoices").transform.position = posVoices;
			}
		}
		
		// Only one HTTP request is in flight at a time: fIniciarDescarga issues it, and
		// fHayDescarga waits for it.
		if(fIniciarDescarga == true){
			url = "http://www.packs.example/lango/audiopacks/de/" + "de-" + cntI + ".mp3";			
			www = new WWW(url);
			fIniciarDescarga = false;
			fHayDescarga = true;
		}
		
		// This check must stay ahead of the save block, because clearing fHayDescarga stops the
		// failed bytes from being written. The 8000 taken in OnMouseDown is refunded, and the
		// button can be pressed again. cntI is not reset, so the next attempt resumes at that
		// file.
		if(fHayDescarga == true && www.isDone && !string.IsNullOrEmpty(www.error)){
			fHayDescarga = false;
			yaSePresionoboton = false;
			score.energia += 8000;
			GameObject.Find("soundIncorrecta").audio.Play();
		}
		if(fHayDescarga == true && www.isDone){
			fullPath = Application.persistentDataPath + "/de-" + cntI + ".mp3";
			File.WriteAllBytes(fullPath, www.bytes);
			
			fHayDescarga = false;
			
			// Files run from index 0 to palabrasTotales-1. With 3 words, the pack is complete
			// after de-2.mp3 is saved, because 2 < 2 fails.
			if(cntI < score.palabrasTotales-1){
				fIniciarDescarga = true;
				cntI ++;
			} else {
				cntI = 0;
				
				PlayerPrefs.SetInt("alemanDescargado", 1);
				GameObject.Find("soundCorrecta").audio.Play();
				// Energy is written to PlayerPrefs here, after the pack is complete.
				PlayerPrefs.SetInt("energia", score.energia);
				PlayerPrefs.Save();

				Vector3 posDown = GameObject.Find("downAl").transform.position;
				posDown.z = -100;
				GameObject.Find("downAl").transform.position = posDown;
				GameObject.Find("Germany").GetComponent<SpriteRenderer>().sprite = banderaCheck;
				GameObject.Find("downloadComplete").animation.Play();
				print("lista la descarga");
			}
		}
		
		// Integer percent of files saved. With cntI 1 of 3 words it shows 33%. It stays hidden at
		// 0, including after completion resets cntI.
		if(cntI > 0) GameObject.Find("downAl").GetComponent<TextMesh>().text = "" + ((cntI*100)/score.palabrasTotales) + "%";
	}
	
    void OnMouseDown (){
		if(yaEnElServidor == true){
	      // yaSePresionoboton blocks a second purchase while a download chain is running.
	      if(PlayerPrefs.GetInt("alemanDescargado") != 1 && score.energia >= 8000 && yaSePresionoboton == false){
      		fIniciarDescarga = true;
			yaSePresionoboton = true;
			// The cost is paid before any file arrives. Update gives it back if a request fails.
			score.energia -= 8000;
			
			GameObject.Find("soundCorrecta").audio.Play();
			Vector3 posDown = GameObject.Find("downAl").transform.position;
			posDown.z = -0.5f;
			GameObject.Find("downAl").transform.position = posDown;
			Vector3 posEnergy = GameObject.Find("energyAl").transform.position;
			posEnergy.z = -100;
			GameObject.Find("energyAl").transform.position = posEnergy;
			Vector3 posPrecio = GameObject.Find("precioAl").transform.position;
			posPrecio.z = -100;
			GameObject.Find("precioAl").transform.position = posPrecio;
						
		  } else {
			GameObject.Find("soundIncorrecta").audio.Play();
			print("aleman ya se descargo");
		  }
		} else {
			GameObject.Find("soundIncorrecta").audio.Play();
		}
	}
	
}
