/*
 * Runs one word round. nuevaPalabra takes the next word from the general bag or, every fifth turn,
 * from the bag of mastered words. It lays out covered slots in word order and loose tiles in
 * shuffled places, linking each tile to its slot. esCorrecta checks a tapped tile; colocarLetra
 * uncovers slots left to right and, after the last one, calls palabraCompleta. That method scores
 * the word, counts it toward mastery and may speak it. pista places one correct tile at a cost.
 */
using UnityEngine;
using System.Collections;

public partial class score : MonoBehaviour {

	/// <summary>
	/// Parallel to fichasEspeciales: the character at position i has the tile named at position i,
	/// e.g. 'é' at 8 gives "Eti" and ' ' gives "Espacio".
	/// </summary>
	static string letrasEspeciales="ñ àèìòùáéíóúâêîôûãäöüåæçøßō-'āēīūŭĉĝĥĵŝ";
	static string[] fichasEspeciales={"N2","Espacio","At","Et","It","Ot","Ut","Ati","Eti","Iti","Oti","Uti",
		"Atecho","Etecho","Itecho","Otecho","Utecho","Aene","Apuntos","Opuntos","Upuntos","Abola","AE","Cpata",
		"Oralla","Beta","Teta","Raya","Comilla","Araya","Eraya","Iraya","Uraya","Utechorevez","Ctecho","Gtecho",
		"Htecho","Jtecho","Stecho"};

	public virtual IEnumerator nuevaPalabra(){
		borrarLetras();
		cntTurnos+=1;
		
		if(!esBolsaGeneral){//se quita el letrero del bonus anterior
			GameObject.Find("bonus").animation["newWord"].speed = -1.0f;
			GameObject.Find("bonus").animation["newWord"].time = GameObject.Find("bonus").animation["newWord"].length;
			GameObject.Find("bonus").animation.Play();
			GameObject.Find("flecha").animation["flecha"].speed = -1.0f;
			GameObject.Find("flecha").animation["flecha"].time = GameObject.Find("flecha").animation["flecha"].length;
			GameObject.Find("flecha").animation.Play();
			GameObject.Find("fondo1").GetComponent<SpriteRenderer>().color=new Color (1,1,1,1);
		}
		
		LetraBolsa letraActual;
		// A bonus word comes when cntTurnos is a multiple of 5 (turns 5, 10, ...), and only once
		// some word is mastered.
		if (cntTurnos%5==0 && bolsaDominadas.length>0){//palabra bonus
			esBolsaGeneral=false;
			letraActual=(LetraBolsa)bolsaDominadas[Random.Range(0,bolsaDominadas.length)];
			GameObject.Find("bonus").animation["newWord"].speed = 1.0f;
			GameObject.Find("bonus").animation.Play();
			GameObject.Find("flecha").animation["flecha"].speed = 1.0f;
			GameObject.Find("flecha").animation.Play();
			GameObject.Find("soundBonus").audio.Play();
			GameObject.Find("fondo1").GetComponent<SpriteRenderer>().color=new Color (1,0.9f,0.5f,1);
		}else{
			esBolsaGeneral=true;
			letraActual=(LetraBolsa)bolsaGeneral[indexTempBolsa];
		}
		
		palabraTemp2=""+lista(idio2)[letraActual.index];
		// The skip also moves letraActual.index itself, so the bag entry keeps pointing at the
		// word that was actually dealt.
		while (!hayFichas(palabraTemp2)){//una palabra con un caracter sin ficha no se reparte: se toma la siguiente
			letraActual.index=(letraActual.index+1)%palabrasTotales;
			palabraTemp2=""+lista(idio2)[letraActual.index];
		}
		index=letraActual.index;
		// Both language lists are read at the same index, so they must stay aligned word for word.
		palabraTemp1=""+lista(idio1)[index];
		
		if (letraActual.nueva){
			letraActual.nueva=false;
			fPalabraNueva=true;
			GameObject.Find("new").animation["newWord"].speed = 1.0f;
			GameObject.Find("new").animation.Play();
			GameObject.Find("flecha").animation["flecha"].speed = 1.0f;
			GameObject.Find("flecha").animation.Play();
			cntNW+=1;
			GameObject.Find("NW_cnt").GetComponent<TextMesh>().text=cntNW.ToString();
		}
		
		casillas.length=0;
		// Slot i starts at x = -5 + 0.8·i, so a 4-letter word uses -5, -4.2, -3.4 and -2.6;
		// Random.Range's exclusive top keeps j within 0..i for the shuffle.
		for (int i=0; i<palabraTemp2.Length;i++){
			casillas.push(new Vector2(-5+i*0.8f,-2.5f));
		}
		for (int i=casillas.length-1; i>0;i--){//se revuelven las casillas
			int j=Random.Range(0,i+1);
			object temp=casillas[i];
			casillas[i]=casillas[j];
			casillas[j]=temp;
		}
		
		for (int i=0; i<palabraTemp2.Length;i++){
			GameObject tapada=(GameObject)Instantiate(ficha(palabraTemp2[i],"tapada"));
			tapada.transform.position=new Vector2(-5+i*0.8f,-0.5f);
			wordArrayTapadas.push(tapada);
			if (fPalabraNueva){//la palabra nueva se muestra destapada primero
				tapada.animation["destapar"].speed = 1.0f;
				tapada.animation.Play();
			}
			
			GameObject letraSuelta=(GameObject)Instantiate(ficha(palabraTemp2[i],""));
			letraSuelta.transform.position=(Vector2)casillas[i];
			// The link to the covered slot is what esCorrecta uses to find this tile's letter.
			letraSuelta.GetComponent<letra>().@object=tapada;
			wordArray.push(letraSuelta);
		}
		
		// Each letter adds 40, so a 5-letter word sets 200.
		timerDedos=40*palabraTemp2.Length;
		yield return null;
	}
	
	/// <summary>
	/// Costs 5 points even when no tile is placed. The break matters because colocarLetra removes
	/// the tile from wordArray during the loop.
	/// </summary>
	public virtual void pista(){
		puntaje-=5;
		fTimerDedos=false;//la palabra ya no es perfecta
		for (int i=0; i<wordArray.length;i++){
			GameObject letraSuelta=(GameObject)wordArray[i];
			if (esCorrecta(letraSuelta)){
				colocarLetra(letraSuelta);
				break;
			}
		}
	}
	
	/// <summary>
	/// Finds the slot this tile is linked to and compares that slot's letter with the next letter
	/// to place, ignoring case. Repeated letters are therefore interchangeable: in "papa" with
	/// iLetra 0, the tile from slot 2 is accepted. A tile not linked to this word returns false.
	/// </summary>
	public virtual bool esCorrecta(GameObject letraSuelta){
		GameObject tapada=letraSuelta.GetComponent<letra>().@object;
		for (int i=0; i<wordArrayTapadas.length;i++){
			if ((GameObject)wordArrayTapadas[i]==tapada)
				return char.ToLower(palabraTemp2[i])==char.ToLower(palabraTemp2[iLetra]);
		}
		return false;
	}
	
	public virtual void colocarLetra(GameObject letraSuelta){
		// The next slot in order is uncovered, not the tile's own slot, so the word always reveals
		// left to right.
		GameObject tapada=(GameObject)wordArrayTapadas[iLetra];
		tapada.animation["destapar"].speed = 1.0f;
		tapada.animation.Play();
		
		wordArray.Remove(letraSuelta);
		wordArrayDestapadas.push(letraSuelta);
		letraSuelta.transform.position=new Vector2(100,0);
		iLetra+=1;
		
		if (iLetra==palabraTemp2.Length)
			palabraCompleta();
	}
	
	public virtual void palabraCompleta(){
		bool perfecta=fTimerDedos;//sin error ni pista, antes de que se acabe la barra de dedos
		timerOn=false;
		fTimerDedos=false;
		
		if (esBolsaGeneral){
			puntaje+=5;
			timer+=1;
			GameObject.Find("5").transform.particleSystem.Play();
			GameObject.Find("1t").transform.particleSystem.Play();
			
			LetraBolsa letraActual=(LetraBolsa)bolsaGeneral[indexTempBolsa];
			letraActual.cnt+=1;
			// On the third completion the entry is mastered. It goes to bolsaDominadas and is
			// replaced by a new entry one past the bag's highest index: with indices 0..9 and 100
			// words, the new entry gets 10, wrapping to 0 after the last word.
			if (letraActual.cnt==3){//palabra dominada
				bolsaDominadas.push(letraActual);
				cntDW+=1;
				GameObject.Find("DW_cnt").GetComponent<TextMesh>().text=cntDW.ToString();
				
				int mayor=0;
				for (int i=0; i<bolsaGeneral.length;i++){
					if (((LetraBolsa)bolsaGeneral[i]).index>mayor) mayor=((LetraBolsa)bolsaGeneral[i]).index;
				}
				LetraBolsa letraNueva=new LetraBolsa();
				letraNueva.index=(mayor+1)%palabrasTotales;
				letraNueva.cnt=0;
				letraNueva.nueva=true;
				bolsaGeneral[indexTempBolsa]=letraNueva;
			}
			indexTempBolsa=(indexTempBolsa+1)%bolsaGeneral.length;
		}else{
			puntaje+=10;
			timer+=5;
			GameObject.Find("10").transform.particleSystem.Play();
			GameObject.Find("5t").transform.particleSystem.Play();
		}
		
		GameObject.Find("soundCompleta").audio.Play();
		GameObject.Find("brillo").transform.position=new Vector2(0,0);
		GameObject.Find("brillo2").transform.position=new Vector2(0,0);
		GameObject.Find("brillo").animation.Play();
		GameObject.Find("brillo2").animation.Play();
		GameObject.Find("palabraCompletaParticulas").transform.particleSystem.Play();
		
		if (perfecta)
			fLango=true;
		else
			fResetLango=true;
		
		hablar();
		fNuevaPalabra=true;
	}
	
	public virtual void hablar(){
		UnityScript.Lang.Array voces=null;
		// Only these languages, and only once their voice pack is loaded, get a clip; English and
		// Spanish have no voices here.
		if (idio2=="it" && packItaliano.vozItCargada) voces=vocesItaliano;
		else if (idio2=="ja" && packJapones.vozJaCargada) voces=vocesJapones;
		else if (idio2=="fr" && packFrances.vozFrCargada) voces=vocesFrances;
		else if (idio2=="no" && packNoruego.vozNoCargada) voces=vocesNoruego;
		else if (idio2=="al" && packAleman.vozAlCargada) voces=vocesAleman;
		else if (idio2=="po" && packPortugues.vozPoCargada) voces=vocesPortugues;
		else if (idio2=="ho" && packHolandes.vozHoCargada) voces=vocesHolandes;
		else if (idio2=="ep" && packEsperanto.vozEpCargada) voces=vocesEsperanto;
		
		if (fPlayVoice && voces!=null){
			// Voice clips are indexed like the word lists.
			vozTemp=(AudioClip)voces[index];
			audio.clip=vozTemp;
			audio.Play();
		}
	}
	
	/// <summary>
	/// Any unmatched code falls through to the Esperanto list.
	/// </summary>
	public virtual UnityScript.Lang.Array lista(string idio){
		if (idio=="en") return palabrasEnglish;
		else if (idio=="es") return palabrasEspanol;
		else if (idio=="it") return palabrasItaliano;
		else if (idio=="ja") return palabrasJapones;
		else if (idio=="fr") return palabrasFrances;
		else if (idio=="no") return palabrasNoruego;
		else if (idio=="al") return palabrasAleman;
		else if (idio=="po") return palabrasPortugues;
		else if (idio=="ho") return palabrasHolandes;
		return palabrasEsperanto;
	}
	
	/// <summary>
	/// Letters a–z give their uppercase name ('q' → "Q"); characters with no tile give null.
	/// </summary>
	static string nombreFicha(char c){
		c=char.ToLower(c);
		if (c>='a' && c<='z') return char.ToUpper(c).ToString();
		int i=letrasEspeciales.IndexOf(c);
		return i<0 ? null : fichasEspeciales[i];
	}
	
	static bool hayFichas(string palabra){
		for (int i=0; i<palabra.Length;i++){
			if (nombreFicha(palabra[i])==null) return false;
		}
		return true;
	}
	
	/// <summary>
	/// Builds the field name by reflection, e.g. 'é' with "tapada" reads letraToSpawnEtitapada. The
	/// character must have a tile and the field must exist.
	/// </summary>
	public virtual GameObject ficha(char c, string tapada){
		return (GameObject)GetType().GetField("letraToSpawn"+nombreFicha(c)+tapada).GetValue(this);
	}
}
