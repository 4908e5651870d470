/*
 * Sells, downloads and loads an Italian voice pack of numbered mp3 clips for 7000 energy. Start
 * checks the italianoDescargado PlayerPrefs flag and otherwise probes the server for clip 0. A
 * click that passes the checks starts a download chain in Update: one request per clip, each
 * polled across frames and saved as it-N.mp3. A separate chain, driven by the static fIniciarCarga
 * and cntI2, reads those files back into score.vocesItaliano.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class packItaliano : MonoBehaviour
{
	public Sprite banderaCheck;
	public string fullPath;

	public string url = "http://www.audiopacks.example/lango/audiopacks/it/";
	public string url2 = " ";
	public WWW wwwLoad;
	public WWW www;
	public static bool vozItCargada;
	public bool fIniciarDescarga;
	public bool fHayDescarga;
	public bool yaSePresionoboton;
	public static bool fIniciarCarga;
	public static bool fHayCarga;
	/// <summary>
	/// This is true only after the clip 0 probe in Start succeeds, and OnMouseDown refuses
	/// purchases while it is false.
	/// </summary>
	public bool yaEnElServidor;
	public int cntI;
	public static int cntI2;

	public IEnumerator Start()
	{
		if(PlayerPrefs.GetInt("italianoDescargado") == 1)
		{
			Vector3 pos = GameObject.Find("energyIt").transform.position;
			pos.z = -100;
			GameObject.Find("energyIt").transform.position = pos;
			pos = GameObject.Find("precioIt").transform.position;
			pos.z = -100;
			GameObject.Find("precioIt").transform.position = pos;
			GameObject.Find("Italy").GetComponent<SpriteRenderer>().sprite = banderaCheck;
			pos = GameObject.Find("downIt").transform.position;
			pos.z = -100;
			GameObject.Find("downIt").transform.position = pos;

		}else{	
			WWW wwwTemp = new WWW("http://www.audiopacks.example/lango/audiopacks/it/it-0.mp3");
			yield return wwwTemp; 
		
			// Any error on the probe leaves the pack unbuyable for this run: the price is moved
			// away and the flag is greyed.
			if (!string.IsNullOrEmpty(wwwTemp.error))
			{	
				Vector3 pos = GameObject.Find("energyIt").transform.position;
				pos.z = -100;
				GameObject.Find("energyIt").transform.position = pos;
				pos = GameObject.Find("precioIt").transform.position;
				pos.z = -100;
				GameObject.Find("precioIt").transform.position = pos;
				GameObject.Find("Italy").GetComponent<SpriteRenderer>().color = new Color (0.7f, 0.7f, 0.7f, 1f);

			}else{	
				yaEnElServidor = true;

			}
		
		}
	}

	public void Update()
	{
		// This waits for score.listasPalabrasCargadas before reading. Only one local read is in
		// flight at a time, because the next one starts only after the current one is done.
		if(fIniciarCarga == true && score.listasPalabrasCargadas == true)
		{	
			url = "file://" +  Application.persistentDataPath +  "/it-" + cntI2 + ".mp3";
			wwwLoad = new WWW(url);
			fIniciarCarga = false;
			fHayCarga = true;	
			
		}

		if(fHayCarga == true && wwwLoad.isDone)
		{				
			fHayCarga = false;
			if(cntI2 < score.palabrasTotales)
			{	
				score.vocesItaliano.push(wwwLoad.audioClip);
				fIniciarCarga = true;
				cntI2 ++;
				Vector3 pos = GameObject.Find("loadingVoices").transform.position;
				pos.x = 4.94f;
				GameObject.Find("loadingVoices").transform.position = pos;
				
			}else{
				cntI2 = 0;
				print(score.vocesItaliano.length +" voces italianas cargadas");
				vozItCargada = true;
				Vector3 pos = GameObject.Find("loadingVoices").transform.position;
				pos.x = 100;
				GameObject.Find("loadingVoices").transform.position = pos;
				print("tamano aleman: " + score.vocesAleman.length);
				print("valor de:" + score.vocesAleman[0]);
			}
			
			
		}
	   
		
		if(fIniciarDescarga == true)
		{
			url = "http://www.audiopacks.example/lango/audiopacks/it/it-" + cntI + ".mp3";
			www = new WWW(url);
			fIniciarDescarga = false;
			fHayDescarga = true;
		}
		
		// A failed download refunds the 7000 energy and lets the button be pressed again.
		// Resetting fHayDescarga first stops the saving block below from also running on the
		// failed response in this frame.
		if(fHayDescarga == true && www.isDone && !string.IsNullOrEmpty(www.error))
		{
			fHayDescarga = false;
			yaSePresionoboton = false;
			score.energia += 7000;
			GameObject.Find("soundIncorrecta").audio.Play();
		}
		if(fHayDescarga == true && www.isDone)
		{	
			fullPath = Application.persistentDataPath + "/it-" + cntI + ".mp3";

			System.IO.File.WriteAllBytes (fullPath, www.bytes);
			

			fHayDescarga = false;						

			// Clip indices 0 to palabrasTotales-1 are fetched in order. The bought flag and the
			// reduced energy reach PlayerPrefs only after the last clip is written.
			if(cntI < score.palabrasTotales - 1)
			{
				fIniciarDescarga = true;
				cntI ++;
			}else{
				cntI = 0;
				PlayerPrefs.SetInt("italianoDescargado", 1);
				GameObject.Find("soundCorrecta").audio.Play();
				PlayerPrefs.SetInt("energia", score.energia);
				PlayerPrefs.Save();	
				GameObject.Find("Italy").GetComponent<SpriteRenderer>().sprite = banderaCheck;
				Vector3 pos = GameObject.Find("downIt").transform.position;
				pos.z = -100;
				GameObject.Find("downIt").transform.position = pos;	
				GameObject.Find("downloadComplete").animation.Play();
				print("lista la descarga");
			}	

		}
		if(cntI > 0)
		{
			// Integer division gives the progress: cntI 15 of palabrasTotales 60 shows 25%.
			GameObject.Find("downIt").GetComponent<TextMesh>().text =  (cntI * 100/score.palabrasTotales) + "%";
		}
		
	
			
	}
	
	public void OnMouseDown()
	{
		if(yaEnElServidor)
		{
			// A purchase needs the pack not yet bought, at least 7000 energy, and no click already
			// driving a download.
			if(PlayerPrefs.GetInt("italianoDescargado") != 1 && score.energia >= 7000 && !yaSePresionoboton)
			{
				fIniciarDescarga = true;
				yaSePresionoboton = true;
				// Energy is cut in memory now, and it is written to PlayerPrefs when the pack
				// completes.
				score.energia -= 7000;
				GameObject.Find("soundCorrecta").audio.Play();
				Vector3 pos = GameObject.Find("downIt").transform.position;
				pos.z = -0.5f;
				GameObject.Find("downIt").transform.position = pos;
				pos = GameObject.Find("energyIt").transform.position;
				pos.z = -100;
				GameObject.Find("energyIt").transform.position = pos;
				pos = GameObject.Find("precioIt").transform.position;
				pos.z = -100;
				GameObject.Find("precioIt").transform.position = pos;
			}else{
				GameObject.Find("soundIncorrecta").audio.Play();
				print("italiano ya se descargo");
			}
		}else{
			GameObject.Find("soundIncorrecta").audio.Play();
		}
		
		
	}
}
