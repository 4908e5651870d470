/*
 * Buys, downloads and loads the Portuguese voice pack for 5000 energy. Start probes pt-0.mp3 to
 * decide whether the pack can be offered. OnMouseDown takes the energy and sets the download start
 * flag. Update then walks two request chains, one from the server to pt-N.mp3 files on disk and
 * one from those files into score.vocesPortugues. The load chain uses static flags and a static
 * counter shared with every instance and with other classes.
 */
using System.Collections;
using System.IO;
using UnityEngine;

public class packPortugues : MonoBehaviour {

public Sprite banderaCheck;
public string url = "http://www.audiopacks.example/lango/audiopacks/pt/";
public string url2 = " ";
public string fullPath;
public WWW wwwLoad;
public WWW www;
public bool fIniciarDescarga;
public bool fHayDescarga;
public static bool fIniciarCarga;
public static bool fHayCarga;
public bool yaSePresionoboton;
/// <summary>
/// True only after the server probe in Start succeeds; OnMouseDown checks it first.
/// </summary>
public bool yaEnElServidor;
public static bool vozPoCargada;
public int cntI;
/// <summary>
/// Shared read position in the pt-N.mp3 files; it returns to 0 when reading ends.
/// </summary>
public static int cntI2;

public IEnumerator Start () {
	// When the pack is already owned, the icon shows the checked flag with no price, energy or
	// progress text.
	if(PlayerPrefs.GetInt("portuguesDescargado") == 1){
		//desaparece energia y precio
		Vector3 posEnergia = GameObject.Find("energyPo").transform.position;
		posEnergia.z = -100;
		GameObject.Find("energyPo").transform.position = posEnergia;
		Vector3 posPrecio = GameObject.Find("precioPo").transform.position;
		posPrecio.z = -100;
		GameObject.Find("precioPo").transform.position = posPrecio;
		//cambia la imagen de la bandera con el palomo
		GameObject.Find("Portugal").GetComponent<SpriteRenderer>().sprite = banderaCheck;
		//hace indesible el texto de % de descarga
		Vector3 posDown = GameObject.Find("downPo").transform.position;
		posDown.z = -100;
		GameObject.Find("downPo").transform.position = posDown;
	}
	else if (PlayerPrefs.GetInt("portuguesDescargado") != 1){
		// A single file stands in for the whole pack when testing whether the server has it.
		WWW wwwTemp = new WWW("http://www.audiopacks.example/lango/audiopacks/pt/pt-0.mp3");
		yield return wwwTemp;
		if (string.IsNullOrEmpty(wwwTemp.error)){
			yaEnElServidor = true;
		}else{
			// The pack is unavailable, so the costs are hidden and the Portugal flag is greyed to
			// 70% brightness.
			Vector3 posEnergia = GameObject.Find("energyPo").transform.position;
			posEnergia.z = -100;
			GameObject.Find("energyPo").transform.position = posEnergia;
			Vector3 posPrecio = GameObject.Find("precioPo").transform.position;
			posPrecio.z = -100;
			GameObject.Find("precioPo").transform.position = posPrecio;
			GameObject.Find("Portugal").GetComponent<SpriteRenderer>().color = new Color(0.7f,0.7f,0.7f,1f);
		}
	}

}

public void Update () {
	// Reading starts only after score reports its word lists ready, because the stopping point
	// depends on palabrasTotales.
	if(fIniciarCarga == true && score.listasPalabrasCargadas == true){
		url = "file://"+Application.persistentDataPath+"/"+"pt-"+cntI2+".mp3";
		wwwLoad = new WWW(url);
		fIniciarCarga = false;
		fHayCarga = true;
	}
	if(fHayCarga == true && wwwLoad.isDone == true){
		fHayCarga = false;
		// The read at index palabrasTotales is discarded and only marks the end; for 5 words,
		// clips 0 to 4 are pushed before vozPoCargada is set.
		if(cntI2 < score.palabrasTotales){
			score.vocesPortugues.push(wwwLoad.audioClip);
			fIniciarCarga = true;
			cntI2 ++;
			Vector3 posBarra = GameObject.Find("loadingVoices").transform.position;
			posBarra.x = 4.94f;
			GameObject.Find("loadingVoices").transform.position = posBarra;
		}else{//terminó lista de paquetes cargados
			cntI2 = 0;
			print("voz Pt cargada");
			vozPoCargada = true;
			Vector3 posBarra = GameObject.Find("loadingVoices").transform.position;
			posBarra.x = 100;
			GameObject.Find("loadingVoices").transform.position = posBarra;
		}
	}
	if(fIniciarDescarga == true){
		url = "http://www.audiopacks.example/lango/audiopacks/pt/"+"pt-"+cntI+".mp3";
		www = new WWW(url);
		fIniciarDescarga = false;
		fHayDescarga = true;
	}
	// A failed request is handled before the save step and clears fHayDescarga, so nothing is
	// written for it. The 5000 energy is refunded and yaSePresionoboton is reset so the player can
	// try again from the same cntI.
	if(fHayDescarga == true && www.isDone == true && !string.IsNullOrEmpty(www.error)){
		fHayDescarga = false;
		yaSePresionoboton = false;
		score.energia += 5000;
		GameObject.Find("soundIncorrecta").audio.Play();
	}
	if(fHayDescarga == true && www.isDone == true){
		fullPath = Application.persistentDataPath+"/"+"pt-"+cntI+".mp3";
		// Writes the raw bytes under the name the load chain expects.
		System.IO.File.WriteAllBytes(fullPath, www.bytes);
		fHayDescarga = false;
		// The last index fetched is palabrasTotales-1.
		if(cntI < score.palabrasTotales-1){
			fIniciarDescarga = true;
			cntI ++;
			
		}else{
			cntI = 0;
			// Ownership and the energy balance are saved together, only after the last file is
			// written.
			PlayerPrefs.SetInt("portuguesDescargado", 1);
			GameObject.Find("soundCorrecta").audio.Play();
			PlayerPrefs.SetInt("energia", score.energia);
			PlayerPrefs.Save();
			//cambia la imagen de la bandera con el palomo
			GameObject.Find("Portugal").GetComponent<SpriteRenderer>().sprite = banderaCheck;
			//hace indesible el texto de % de descarga
			Vector3 posDown = GameObject.Find("downPo").transform.position;
			posDown.z = -100;
			GameObject.Find("downPo").transform.position = posDown;
			GameObject.Find("downloadComplete").animation.Play();
			print("lista la descarga Pt");
		}
	
	}if(cntI >0){
			// Shows whole percent done, rounded down; 7 of 20 files gives 35%.
			GameObject.Find("downPo").GetComponent<TextMesh>().text= (cntI*100/score.palabrasTotales).ToString()+"%";
		}
	
}


public void OnMouseDown () {
	if(yaEnElServidor == true){
		// Needs the pack unowned, 5000 energy or more, and no download in progress.
		if(PlayerPrefs.GetInt("portuguesDescargado") != 1 && score.energia >= 5000 && yaSePresionoboton == false){//if que verifica si no se ha descargado antes
			fIniciarDescarga = true;
			yaSePresionoboton = true;
			score.energia -= 5000;
			GameObject.Find("soundCorrecta").audio.Play();
			// Shows the progress text at z -0.5 and hides the cost labels while downloading.
			Vector3 posDown = GameObject.Find("downPo").transform.position;
			posDown.z = -0.5f;
			GameObject.Find("downPo").transform.position = posDown;
			Vector3 posEnergia = GameObject.Find("energyPo").transform.position;
			posEnergia.z = -100;
			GameObject.Find("energyPo").transform.position = posEnergia;
			Vector3 posPrecio = GameObject.Find("precioPo").transform.position;
			posPrecio.z = -100;
			GameObject.Find("precioPo").transform.position = posPrecio;
		}else{
			// Any failed condition above lands here, not only an owned pack.
			GameObject.Find("soundIncorrecta").audio.Play();
			print("portugues ya se descargo");
		}
	}else{
		GameObject.Find("soundIncorrecta").audio.Play();

	}
	
}
}
