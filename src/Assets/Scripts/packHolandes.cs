/*
 * Sells, downloads and loads a Dutch voice pack made of numbered mp3 clips. Start reads a
 * PlayerPrefs flag and, if the pack is not yet bought, probes the server for clip 0. A successful
 * OnMouseDown spends 4000 energy and sets fIniciarDescarga, which Update turns into a chain of
 * downloads. Update polls each request, writes each clip to persistentDataPath and sets the flag
 * after the last clip. A second chain in Update, started by the static fIniciarCarga, reads the
 * saved files back into score.vocesHolandes.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class packHolandes : MonoBehaviour
{
	public Sprite banderaCheck;
	public string fullPath;
	public bool yaEnElServidor;

	public string url = "http://www.audiopacks.example/lango/audiopacks/nl/";
	public string url2 = " ";
	public WWW wwwLoad;
	public WWW www;
	public bool fIniciarDescarga;
	public bool fHayDescarga;
	public bool yaSePresionoboton;
	public static bool fIniciarCarga;
	public static bool fHayCarga;
	public static bool vozHoCargada;

	public int cntI;
	public static int cntI2;

	public IEnumerator Start()
	{

		if(PlayerPrefs.GetInt("holandesDescargado") == 1)
		{
			Vector3 pos = GameObject.Find("energyHo").transform.position;
			pos.z = -100;
			GameObject.Find("energyHo").transform.position = pos;
			pos = GameObject.Find("precioHo").transform.position;
			pos.z = -100;
			GameObject.Find("precioHo").transform.position = pos;
			GameObject.Find("Netherlands").GetComponent<SpriteRenderer>().sprite = banderaCheck;
			pos = GameObject.Find("downHo").transform.position;
			pos.z = -100;
			GameObject.Find("downHo").transform.position = pos;

		}else{	
			WWW wwwTemp = new WWW("http://www.audiopacks.example/lango/audiopacks/nl/nl-0.mp3");
			yield return wwwTemp; 
		
			// The probe failed, so the price is moved to z -100 and the flag is tinted 70% grey.
			// yaEnElServidor stays false, so every later click only plays the wrong sound.
			if (!string.IsNullOrEmpty(wwwTemp.error))
			{	
				Vector3 pos = GameObject.Find("energyHo").transform.position;
				pos.z = -100;
				GameObject.Find("energyHo").transform.position = pos;
				pos = GameObject.Find("precioHo").transform.position;
				pos.z = -100;
				GameObject.Find("precioHo").transform.position = pos;
				GameObject.Find("Netherlands").GetComponent<SpriteRenderer>().color = new Color (0.7f, 0.7f, 0.7f, 1f);

			}else{	
				
				yaEnElServidor = true;
			}
			
		}
	}

	public void Update()
	{
		if(fIniciarCarga == true && score.listasPalabrasCargadas == true)
		{	
			url = "file://" +  Application.persistentDataPath +  "/nl-" + cntI2 + ".mp3";
			wwwLoad = new WWW(url);
			fIniciarCarga = false;
			fHayCarga = true;	
		}
		
		
		if(fHayCarga == true && wwwLoad.isDone)
		{				
			fHayCarga = false;
			// Clips for indices 0 to palabrasTotales-1 are pushed. The load whose index equals
			// palabrasTotales ends the chain, resets cntI2 and sets vozHoCargada. With
			// palabrasTotales 3, clips 0, 1 and 2 are pushed, and the load of index 3 finishes the
			// chain.
			if(cntI2 < score.palabrasTotales)
			{	
				score.vocesHolandes.push(wwwLoad.audioClip);
				fIniciarCarga = true;
				cntI2 ++;
				Vector3 pos = GameObject.Find("loadingVoices").transform.position;
				pos.x = 4.94f;
				GameObject.Find("loadingVoices").transform.position = pos;	
			}else{
				cntI2 = 0;
				print("voz Nl cargada");
				vozHoCargada = true;
				Vector3 pos = GameObject.Find("loadingVoices").transform.position;
				pos.x = 100;
				GameObject.Find("loadingVoices").transform.position = pos;
			
			}
		}
		
		if(fIniciarDescarga == true)
		{
			url = "http://www.audiopacks.example/lango/audiopacks/nl/nl-" + cntI + ".mp3";
			www = new WWW(url);
			fIniciarDescarga = false;
			fHayDescarga = true;
		}
		
		// On a download error, the 4000 energy taken in OnMouseDown is refunded and the button is
		// re-armed. Clearing fHayDescarga here keeps the next block from saving the failed
		// response in the same frame. cntI is not reset, so a later purchase resumes from that
		// index.
		if(fHayDescarga == true && www.isDone && !string.IsNullOrEmpty(www.error))
		{
			fHayDescarga = false;
			yaSePresionoboton = false;
			score.energia += 4000;
			GameObject.Find("soundIncorrecta").audio.Play();
		}
		if(fHayDescarga == true && www.isDone)
		{	
			fullPath = Application.persistentDataPath + "/nl-" + cntI + ".mp3";
			System.IO.File.WriteAllBytes (fullPath, www.bytes);
			fHayDescarga = false;			

			if(cntI < score.palabrasTotales - 1)
			{
				fIniciarDescarga = true;
				cntI ++;
			}else{
				cntI = 0;
				PlayerPrefs.SetInt("holandesDescargado", 1);
				GameObject.Find("soundCorrecta").audio.Play();
				PlayerPrefs.SetInt("energia", score.energia);
				PlayerPrefs.Save();	

				GameObject.Find("Netherlands").GetComponent<SpriteRenderer>().sprite = banderaCheck;
				Vector3 pos = GameObject.Find("downHo").transform.position;
				pos.z = -100;
				GameObject.Find("downHo").transform.position = pos;	
				GameObject.Find("downloadComplete").animation.Play();
				print("lista la descarga Nl");
			}	

		}
		if(cntI > 0)
		{
			// Shows the integer percentage of files saved, so palabrasTotales 40 with cntI 10
			// shows 25%. Completion resets cntI to 0, which stops updates, so the label keeps its
			// last value.
			GameObject.Find("downHo").GetComponent<TextMesh>().text =  (cntI * 100/score.palabrasTotales) + "%";
		}
		
	
			
	}
	
	public void OnMouseDown()
	{
		if(yaEnElServidor)
		{
			if(PlayerPrefs.GetInt("holandesDescargado") != 1 && score.energia >= 4000 && !yaSePresionoboton)
			{
				fIniciarDescarga = true;
				yaSePresionoboton = true;
				GameObject.Find("soundCorrecta").audio.Play();
				Vector3 pos = GameObject.Find("downHo").transform.position;
				pos.z = -0.5f;
				GameObject.Find("downHo").transform.position = pos;
				pos = GameObject.Find("energyHo").transform.position;
				pos.z = -100;
				GameObject.Find("energyHo").transform.position = pos;
				pos = GameObject.Find("precioHo").transform.position;
				pos.z = -100;
				GameObject.Find("precioHo").transform.position = pos;
				score.energia -= 4000;

			}else{
				GameObject.Find("soundIncorrecta").audio.Play();
				print("holandes ya se descargo");
			}
		}else{
			GameObject.Find("soundIncorrecta").audio.Play();
		}
		
	}

}
