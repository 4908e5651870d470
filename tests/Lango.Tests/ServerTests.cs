using System.IO;
using System.Linq;
using Xunit;

namespace Lango.Tests
{
	public class ServerTests
	{
		[Fact]
		public void Word_lists_come_from_the_server_and_are_kept_then_the_kept_copy_then_the_built_in_words()
		{
			// Carries the first game's data folder over to the second game, so that game finds the
			// copies the first one kept.
			string datos;
			using (Servidor servidor = new Servidor(""))
			using (Juego j = new Juego(servidor))
			{
				// Index 0 in the English list is z plus "aa", so "zaa" shows that the list came
				// from the server rather than from elsewhere.
				string s = j.Hacer("wait 12", "show loadingWords");
				Assert.Contains("Ingles: [\"zaa\"", s);
				Assert.Contains("lista Ep server", s);
				Assert.Contains("palabras totales:300", s);
				Assert.Contains("loadingWords at (0, 1000, 0)", s);
				// The kept Japanese list has to match the text of the server's file exactly.
				Assert.Equal(File.ReadAllText(Path.Combine(servidor.Datos, "lists/ja.json")), j.Terminar()["listaJa"]);
				datos = j.Datos;
			}
			// Same folder but no server, so the lists come from the kept copy; the third game has
			// neither and falls back to the built-in words.
			using (Juego j = new Juego(datos: datos))
			{
				string s = j.Hacer("wait 12");
				Assert.Contains("lista En version", s);
				Assert.Contains("lista Ep version", s);
				Assert.Contains("palabras totales:300", s);
			}
			using (Juego j = new Juego())
			{
				string s = j.Hacer("wait 12");
				Assert.Contains("lista En built", s);
				Assert.Contains("lista Ep built", s);
			}
		}

		[Fact]
		public void A_word_report_reaches_the_server_with_the_pair_both_words_the_new_one_and_the_player()
		{
			using Servidor servidor = new Servidor("");
			using Juego j = new Juego(servidor);
			string s = j.Ronda();
			string palabra = Juego.Texto(s, "palabraTraducir");
			s = j.Hacer("wait 100", "press pauseStyle", "press Report Word", "show");
			Assert.Contains("field: ...", s);
			// Both an untouched field and a blank one are refused with the error sound.
			Assert.Contains("sound soundIncorrecta", j.Hacer("press Send"));
			Assert.Contains("sound soundIncorrecta", j.Hacer("type ", "press Send"));
			// wait 2 gives the server's reply time to arrive before the output is read.
			s = j.Hacer("type gato", "press Send", "wait 2");
			Assert.Contains("sound soundCorrecta", s);
			Assert.Contains("palabra reportada", s);
			Assert.Contains("label: 0\n", j.Hacer("press pauseStyle", "show"));

			// Opening the report screen again and pressing Back closes it without sending, so
			// reports.txt must end up holding a single line.
			j.Hacer("press pauseStyle", "press Report Word");
			s = j.Hacer("press Back", "show");
			Assert.DoesNotContain("field:", s);
			Assert.Contains("button: Report Word", s);

			string id = j.Terminar()["playerID"];
			// The old English word is the shown Spanish word with its first letter swapped for
			// English's z, for example ybc (Spanish, index 28) becomes zbc.
			Assert.Equal("idioma=esen wordIn=" + palabra + " wordOutOld=z" + palabra.Substring(1) + " wordOutNew=gato id=" + id + "\n",
				servidor.Archivo("reports.txt"));
		}

		[Fact]
		public void Voice_packs_are_bought_with_energy_downloaded_kept_and_refused_twice_and_a_failed_download_gives_the_energy_back()
		{
			using Servidor servidor = new Servidor("ja,it");
			// With one file missing from the Italian pack, its download fails partway.
			File.Delete(Path.Combine(servidor.Datos, "audiopacks/it/it-3.mp3"));
			using Juego j = new Juego(servidor, prefs: "{\"energia\":\"10000\"}");
			j.Hacer("click banderaUK", "press Continue", "click iconMarket", "wait 10");
			// There is no German pack on the server, so Germany is refused and stays dimmed.
			Assert.Contains("sound soundIncorrecta", j.Hacer("click Germany"));
			Assert.Contains("color (0.7, 0.7, 0.7, 1)", j.Hacer("show Germany"));

			// Italy takes 7000 of the 10000 energy; after the failed download the full 10000 is
			// back and no Italian file was kept.
			Assert.Contains("label: 3000", j.Hacer("click Italy", "show"));
			string s = j.Hacer("wait 20", "show");
			Assert.Contains("sound soundIncorrecta", s);
			Assert.Contains("label: 10000", s);
			Assert.False(File.Exists(Path.Combine(j.Datos, "it-3.mp3")));

			// Japan takes 9000, leaving 1000, and its download is halfway at 50% after wait 300.
			s = j.Hacer("click Japan", "show");
			Assert.Contains("sound soundCorrecta", s);
			Assert.Contains("label: 1000", s);
			Assert.Contains("text downJa: 50%", j.Hacer("wait 300", "show"));
			Assert.Contains("lista la descarga", j.Hacer("wait 320"));
			Assert.Contains("sprite Japan.banderaCheck", j.Hacer("show Japan"));
			// Every file of the pack is copied into the game's folder with its content unchanged,
			// all 300 of them.
			Assert.Equal("ja17", File.ReadAllText(Path.Combine(j.Datos, "ja-17.mp3")));
			Assert.Equal(300, Directory.GetFiles(j.Datos, "ja-*.mp3").Length);

			Assert.Contains("japones ya se descargo", j.Hacer("click Japan"));
			// With 1000 energy left, Italy's cost of 7000 can no longer be paid.
			Assert.Contains("sound soundIncorrecta", j.Hacer("click Italy"));
			var prefs = j.Terminar();
			Assert.Equal("1", prefs["japonesDescargado"]);
			Assert.False(prefs.ContainsKey("italianoDescargado"));
			Assert.Equal("1000", prefs["energia"]);
		}

		[Fact]
		public void Downloaded_voices_load_for_the_practised_language_and_speak_each_completed_word_unless_voices_are_off()
		{
			using Servidor servidor = new Servidor("");
			using Juego j = new Juego(servidor, prefs: "{\"japonesDescargado\":\"1\"}");
			// The voice files are written straight into the game's folder to match the seeded
			// flag, so no download is needed.
			for (int i = 0; i < 300; i++) File.WriteAllText(Path.Combine(j.Datos, "ja-" + i + ".mp3"), "ja" + i);
			j.Hacer("wait 12", "click banderaUK", "press Continue", "click SpainP1", "click JapanP2", "press Continue");
			Assert.Contains("loadingVoices at (4.94, 5.4, 0)", j.Hacer("wait 2", "show loadingVoices"));
			string s = j.Hacer("wait 600", "show loadingVoices");
			Assert.Contains("voz ja cargada", s);
			Assert.Contains("loadingVoices at (100, 5.4, 0)", s);

			string palabra = Juego.Texto(j.Hacer("press Start", "wait 170", "show"), "palabraTraducir");
			// The two letters after the first one encode the index, for example ybc is 1*26+2=28,
			// which should play ja-28.mp3.
			int indice = (palabra[1] - 'a') * 26 + (palabra[2] - 'a');
			Assert.Contains("sound score ja-" + indice + ".mp3", j.JugarPalabra("ja"));

			// Returns to the menu, turns the voices off in Info and starts a new round; the next
			// word then plays only the completion sound.
			j.Hacer("wait 100", "press pauseStyle", "press menuStyle", "press Menu", "click iconInfo", "press Voices/On", "press Back");
			j.Hacer("press Continue", "press Start", "wait 170");
			s = j.JugarPalabra("ja");
			Assert.Contains("sound soundCompleta", s);
			Assert.DoesNotContain("sound score", s);
		}

		[Fact]
		public void Rankings_open_choose_a_pair_with_its_flags_best_score_and_rank_asked_of_the_server_and_kept()
		{
			string datos;
			using (Servidor servidor = new Servidor(""))
			{
				// The server starts with two French-English scores, while the player's kept bests
				// are 40 for that pair and 7 for Spanish-English.
				File.WriteAllText(Path.Combine(servidor.Datos, "scores.txt"), "fren otro 100\nfren tercero 5\n");
				using Juego j = new Juego(servidor, prefs: "{\"hs_fren\":\"40\",\"hs_esen\":\"7\"}");
				j.Hacer("click banderaUK", "press Continue");
				// The default pair, Spanish-English, shows the kept best score of 7 and the rank
				// of 1 that the server returns after wait 2.
				string s = j.Hacer("click iconRanking", "wait 2", "show");
				Assert.Contains("button: Back", s);
				Assert.Contains("text HS_text: 7", s);
				Assert.Contains("text R_text: 1", s);

				Assert.Contains("sound soundBoton", j.Hacer("click current_FlagA"));
				Assert.Contains("sound soundCorrecta", j.Hacer("click fr_panelIzq"));
				Assert.Contains("sprite fr_panelIzq.bandera", j.Hacer("show current_FlagA"));
				s = j.Hacer("wait 2", "show");
				Assert.Contains("text HS_text: 40", s);
				Assert.Contains("text R_text: 3", s);

				Assert.Contains("sound soundBoton", j.Hacer("click current_FlagB"));
				Assert.Contains("sound soundBoton", j.Hacer("click current_FlagB"));
				// No score is kept for French-Japanese, so its best score shows 0.
				j.Hacer("click current_FlagB", "click ja_panelDer");
				Assert.Contains("sprite ja_panelDer.bandera", j.Hacer("show current_FlagB"));
				Assert.Contains("text HS_text: 0", j.Hacer("wait 2", "show"));

				Assert.Contains("label: ¿What vocabulary do you feel comfortable with?", j.Hacer("press Back", "show"));
				// The rank from the server is kept under r_fren, and the second game, with no
				// server, reads it back from that key.
				Assert.Equal("3", j.Terminar()["r_fren"]);
				datos = j.Datos;
			}
			using (Juego j = new Juego(datos: datos))
			{
				j.Hacer("click banderaUK", "press Continue", "click iconRanking", "click current_FlagA", "click fr_panelIzq");
				Assert.Contains("text R_text: 3", j.Hacer("wait 2", "show"));
			}
		}
	}
}
