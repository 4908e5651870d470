/*
 * Sells and manages one paid audio pack. Start checks for the first file on the server and sets
 * the shop icon. OnMouseDown charges 3000 energy and starts the download. Update fetches each
 * numbered mp3 to persistentDataPath and, in a separate chain, reads those files back into
 * score.vocesNoruego. Each chain runs one request at a time: a start flag makes Update create the
 * request, a busy flag waits for isDone, then the counter advances and the start flag is set
 * again. The load chain's flags and counter are static, so every instance shares them and other
 * classes can start it.
 */
using System.Collections;
using System.IO;
using UnityEngine;

public class packNoruego : MonoBehaviour {

public Sprite banderaCheck;
public string url = "http://www.audiopacks.example/lango/audiopacks/no/";
public string url2 = " ";
public string fullPath;
/// <summary>
/// Set by Start only when no-0.mp3 answers without error; until then OnMouseDown refuses the
/// purchase.
/// </summary>
public bool yaEnElServidor;
public WWW wwwLoad;
public WWW www;
public bool fIniciarDescarga;
public bool fHayDescarga;
/// <summary>
/// Blocks a second purchase while a download runs; it is cleared only when a request fails.
/// </summary>
public bool yaSePresionoboton;
public static bool fIniciarCarga;
public static bool fHayCarga;
public static bool vozNoCargada;
/// <summary>
/// Index of the file being downloaded; the percentage text is updated only while it is above zero.
/// </summary>
public int cntI;
/// <summary>
/// Index of the file being read from disk; reset to 0 once the whole list has been read.
/// </summary>
public static int cntI2;

public IEnumerator Start () {
	// The pack is already owned, so the price and energy cost are hidden, the flag gets the check
	// mark and the progress text is hidden.
	if(PlayerPrefs.GetInt("noruegoDescargado") == 1){
		//desaparece energia y precio
		Vector3 posEnergia = GameObject.Find("energyNo").transform.position;
		posEnergia.z = -100;
		GameObject.Find("energyNo").transform.position = posEnergia;
		Vector3 posPrecio = GameObject.Find("precioNo").transform.position;
		posPrecio.z = -100;
		GameObject.Find("precioNo").transform.position = posPrecio;
		//cambia la imagen de la bandera con el palomo
		GameObject.Find("Norway").GetComponent<SpriteRenderer>().sprite = banderaCheck;
		//hace indesible el texto de % de descarga
		Vector3 posDown = GameObject.Find("downNo").transform.position;
		posDown.z = -100;
		GameObject.Find("downNo").transform.position = posDown;
	}
	else if(PlayerPrefs.GetInt("noruegoDescargado") != 1){
		// Only the first file is requested, as a probe; its success is taken to mean the whole
		// pack is on the server.
		WWW wwwTemp = new WWW("http://www.audiopacks.example/lango/audiopacks/no/no-0.mp3");
		yield return wwwTemp;
		if (string.IsNullOrEmpty(wwwTemp.error)){
			yaEnElServidor = true;
		}else{ // si no existe
			// The probe failed, so the costs are hidden and the flag is tinted grey to show the
			// pack cannot be bought.
			Vector3 posEnergia = GameObject.Find("energyNo").transform.position;
			posEnergia.z = -100;
			GameObject.Find("energyNo").transform.position = posEnergia;
			Vector3 posPrecio = GameObject.Find("precioNo").transform.position;
			posPrecio.z = -100;
			GameObject.Find("precioNo").transform.position = posPrecio;
			GameObject.Find("Norway").GetComponent<SpriteRenderer>().color = new Color(0.7f,0.7f,0.7f,1f);
		}
	}
	
}

public void Update () {
	// Waits for the word lists so palabrasTotales is set before reading no-0.mp3, no-1.mp3 and so
	// on from local storage.
	if(fIniciarCarga == true && score.listasPalabrasCargadas == true){
		url = "file://"+Application.persistentDataPath+"/"+"no-"+cntI2+".mp3";
		wwwLoad = new WWW(url);
		fIniciarCarga = false;
		fHayCarga = true;
	}
	if(fHayCarga == true && wwwLoad.isDone == true){
		fHayCarga = false;
		// Indices 0 to palabrasTotales-1 are pushed; the result for index palabrasTotales is not
		// pushed and only ends the chain. With 3 words, clips 0, 1 and 2 are stored and the fourth
		// completion sets vozNoCargada.
		if(cntI2 < score.palabrasTotales){
			score.vocesNoruego.push(wwwLoad.audioClip);
			fIniciarCarga = true;
			cntI2 ++;
			
			// Keeps the loading bar at x 4.94 while clips are still arriving; the else branch
			// moves it away to x 100.
			Vector3 posBarra = GameObject.Find("loadingVoices").transform.position;
			posBarra.x = 4.94f;
			GameObject.Find("loadingVoices").transform.position = posBarra;
		}else{
			cntI2 = 0;
			print("voz No cargada");
			vozNoCargada = true;
			Vector3 posBarra = GameObject.Find("loadingVoices").transform.position;
			posBarra.x = 100;
			GameObject.Find("loadingVoices").transform.position = posBarra;
		}
	}
	if(fIniciarDescarga == true){
		url = "http://www.audiopacks.example/lango/audiopacks/no/"+"no-"+cntI+".mp3";
		www = new WWW(url);
		fIniciarDescarga = false;
		fHayDescarga = true;
	}
	// This check must come before the save branch: clearing fHayDescarga here keeps the failed
	// response from being written to disk in this frame. It also returns the 3000 energy taken in
	// OnMouseDown. cntI keeps its value, so a new purchase resumes from the file that failed.
	if(fHayDescarga == true && www.isDone == true && !string.IsNullOrEmpty(www.error)){
		fHayDescarga = false;
		yaSePresionoboton = false;
		score.energia += 3000;
		GameObject.Find("soundIncorrecta").audio.Play();
	}
	if(fHayDescarga == true && www.isDone == true){
		fullPath = Application.persistentDataPath+"/"+"no-"+cntI+".mp3";
		// Each response is saved as no-<cntI>.mp3, the same name the load chain reads back.
		System.IO.File.WriteAllBytes(fullPath, www.bytes);
		fHayDescarga = false;
		// Stops after index palabrasTotales-1; with 3 words, files 0, 1 and 2 are fetched.
		if(cntI < score.palabrasTotales-1){
			fIniciarDescarga = true;
			cntI ++;
			
		}else{
			cntI = 0;
			// The owned flag and the reduced energy are written to PlayerPrefs only here, once
			// every file is on disk.
			PlayerPrefs.SetInt("noruegoDescargado", 1);
			GameObject.Find("soundCorrecta").audio.Play();
			PlayerPrefs.SetInt("energia", score.energia);
			PlayerPrefs.Save();
			//cambia la imagen de la bandera con el palomo
			GameObject.Find("Norway").GetComponent<SpriteRenderer>().sprite = banderaCheck;
			//hace indesible el texto de % de descarga
			Vector3 posDown = GameObject.Find("downNo").transform.position;
			posDown.z = -100;
			GameObject.Find("downNo").transform.position = posDown;
			GameObject.Find("downloadComplete").animation.Play();
			print("lista la descarga No");
		}
	
	}
	// Integer percentage of files done: with 40 words and cntI 10, the text shows 25%.
	if(cntI >0){
		GameObject.Find("downNo").GetComponent<TextMesh>().text= (cntI*100/score.palabrasTotales).ToString()+"%";
	}
	
}



public void OnMouseDown () {
	if(yaEnElServidor == true){//verificar que ya hay datos en el servidor
		// A purchase needs the pack unowned, at least 3000 energy and no download already started;
		// the energy is taken now and refunded by Update if a request fails.
		if(PlayerPrefs.GetInt("noruegoDescargado") != 1 && score.energia >= 3000 && yaSePresionoboton == false){//if que verifica si no se ha descargado antes
			fIniciarDescarga = true;
			yaSePresionoboton = true;
			score.energia -= 3000;
			GameObject.Find("soundCorrecta").audio.Play();
			// Brings the percentage text forward to z -0.5 and hides the price and energy cost
			// during the download.
			Vector3 posDown = GameObject.Find("downNo").transform.position;
			posDown.z = -0.5f;
			GameObject.Find("downNo").transform.position = posDown;
			Vector3 posEnergia = GameObject.Find("energyNo").transform.position;
			posEnergia.z = -100;
			GameObject.Find("energyNo").transform.position = posEnergia;
			Vector3 posPrecio = GameObject.Find("precioNo").transform.position;
			posPrecio.z = -100;
			GameObject.Find("precioNo").transform.position = posPrecio;
		}else
		{
			// Played for any refusal, whether the pack is owned, energy is short or a download is
			// already running.
			GameObject.Find("soundIncorrecta").audio.Play();
			print("noruego ya se descargo");
		}
	}else{//si no haya datos en el servidor para descargar
		GameObject.Find("soundIncorrecta").audio.Play();
	}
	
}
}
