using System.Linq;
using Xunit;

namespace Lango.Tests
{
	public class RoundTests
	{
		/// <summary>
		/// The answer is the dealt word with its first letter replaced by z: "ybc" gives "zbc".
		/// </summary>
		static string Respuesta(string salida) { return "z" + Juego.Texto(salida, "palabraTraducir").Substring(1); }

		/// <summary>
		/// One tile per letter, upper case and space-separated: "zbc" gives "Z B C".
		/// </summary>
		static string Fichas(string palabra) { return string.Join(" ", palabra.ToUpper().Select(c => c.ToString())); }

		[Fact]
		public void A_round_deals_the_word_counts_right_and_wrong_taps_and_completes_it()
		{
			using Servidor servidor = new Servidor("");
			using Juego j = new Juego(servidor);
			string s = j.Ronda();
			string respuesta = Respuesta(s);
			Assert.StartsWith("y", Juego.Texto(s, "palabraTraducir"));
			Assert.Contains("word: " + Fichas(respuesta), s);
			Assert.Contains("text NW_cnt: 1", s);
			string fichas = s.Split('\n').First(l => l.StartsWith("tiles: ")).Substring(7).Trim();
			// Tiles are dealt shuffled, so they are compared as sorted lists.
			Assert.Equal(Fichas(respuesta).Split(' ').OrderBy(x => x), fichas.Split(' ').OrderBy(x => x));

			Assert.Contains("word: _ _ _", j.Hacer("wait 100", "show"));
			// Letters must be placed in order; the second letter before Z counts as a wrong tap.
			Assert.Contains("sound soundIncorrecta", j.Hacer("click " + char.ToUpper(respuesta[1])));
			s = j.Hacer("click Z", "show");
			Assert.Contains("sound soundCorrecta", s);
			Assert.Contains("word: Z _ _", s);
			Assert.Contains("label: 1\n", s);

			s = j.Hacer("click " + char.ToUpper(respuesta[1]), "click " + char.ToUpper(respuesta[2]), "show");
			Assert.Contains("sound soundCompleta", s);
			// Three correct taps plus 5 for finishing the word: 3 + 5 = 8.
			Assert.Contains("label: 8\n", s);
			Assert.Contains("label: 16\n", s);

			s = j.Hacer("wait 100", "show");
			Assert.NotEqual(respuesta, Respuesta(s));
			Assert.Contains("text NW_cnt: 2", s);
		}

		[Fact]
		public void A_word_with_a_character_that_has_no_tile_is_passed_over_for_the_next_one()
		{
			using Servidor servidor = new Servidor("", 10);
			using Juego j = new Juego(servidor);
			j.Ronda();
			for (int turno = 1; turno <= 3; turno++)
			{
				string palabra = Juego.Texto(j.Hacer("show"), "palabraTraducir");
				Assert.Equal(0, ((palabra[1] - 'a') * 26 + palabra[2] - 'a') % 10);
				Assert.Contains("sound soundCompleta", j.JugarPalabra());
				j.Hacer("wait 100");
			}
		}

		[Fact]
		public void The_bag_shows_new_words_first_masters_a_word_after_three_then_deals_bonus_words_and_the_Lango_bonus()
		{
			using Servidor servidor = new Servidor("");
			using Juego j = new Juego(servidor);
			j.Ronda();
			// Twelve slots so that turns can index from 1.
			string[] palabras = new string[12];
			for (int turno = 1; turno <= 11; turno++)
			{
				string vista = j.Hacer("show");
				palabras[turno] = Juego.Texto(vista, "palabraTraducir");
				if (turno == 11) Assert.Contains("text NW_cnt: 4", vista);
				string jugada = j.JugarPalabra();
				if (turno == 5) Assert.Contains("sound soundLango", jugada);
				// The first word has now been answered three times (turns 1, 4 and 7), which
				// counts it as mastered.
				if (turno == 7) Assert.Contains("text DW_cnt: 1", j.Hacer("show"));
				string siguiente = j.Hacer("wait 100");
				// The bonus sound comes with the word dealt after turn 9, so turn 10 is the bonus
				// word drawn from the first three.
				if (turno == 9) Assert.Contains("sound soundBonus", siguiente);
			}
			Assert.Equal(palabras[1], palabras[4]);
			Assert.Equal(palabras[1], palabras[7]);
			Assert.Contains(palabras[10], new[] { palabras[1], palabras[2], palabras[3] });
			Assert.DoesNotContain(palabras[11], new[] { palabras[1], palabras[2], palabras[3] });

			string s = j.Hacer("show");
			// nine words of 3 + 5 points, a bonus word of 3 + 10, the Lango bar twice: 500 doubled, then doubled again
			Assert.Contains("label: 3093\n", s);
			Assert.Contains("text flawlessLango: +2000", s);
			Assert.Contains("text DW_cnt: 3", s);
		}

		[Fact]
		public void A_word_finished_with_a_hint_breaks_the_Lango_streak()
		{
			using Servidor servidor = new Servidor("");
			using Juego j = new Juego(servidor);
			j.Ronda();
			for (int turno = 1; turno <= 4; turno++)
			{
				if (turno == 3)
				{
					j.Hacer("wait 100");
					// A hint costs 5 points; by turn 3 the score covers it.
					j.Hacer("press pistaStyle");
				}
				j.JugarPalabra();
				j.Hacer("wait 100");
			}
			// Without the hint, the fifth clean word would play the Lango sound.
			Assert.DoesNotContain("sound soundLango", j.JugarPalabra());
		}

		[Fact]
		public void The_clock_runs_out_the_finger_bar_warns_under_five_and_a_half_seconds_and_ends_the_round()
		{
			using Servidor servidor = new Servidor("");
			using Juego j = new Juego(servidor);
			j.Ronda();
			j.Hacer("wait 100");
			Assert.Contains("falta velocidad en los dedos", j.Hacer("wait 125"));
			Assert.Contains("sound soundPocoTiempo", j.Hacer("wait 500"));
			string s = j.Hacer("wait 300", "show");
			// On a first round the same label can read "New High Score!", so both outcomes are
			// accepted.
			Assert.Contains("label: Time Over", s.Replace("New High Score!", "Time Over"));
			Assert.Contains("label: Score: 0", s);
			Assert.Contains("button: Again!", s);
		}

		[Fact]
		public void A_hint_is_refused_under_five_points_and_otherwise_places_a_letter_for_five()
		{
			using Servidor servidor = new Servidor("");
			using Juego j = new Juego(servidor);
			j.Ronda();
			Assert.Contains("sound soundIncorrecta", j.Hacer("wait 100", "press pistaStyle"));
			j.JugarPalabra();
			// One word gives 8 points and the hint takes 5, leaving 3. The hint places the first
			// letter.
			string s = j.Hacer("wait 100", "wait 100", "press pistaStyle", "show");
			Assert.Contains("word: Z _ _", s);
			Assert.Contains("label: 3\n", s);
		}

		[Fact]
		public void Pause_stops_the_clock_and_going_on_costs_fifty_points()
		{
			using Juego j = new Juego();
			j.Ronda();
			string s = j.Hacer("wait 100", "press pauseStyle", "show");
			// The second label line is the clock; it must not move while paused.
			string reloj = s.Split('\n').Where(l => l.StartsWith("label: ")).ElementAt(1);
			Assert.Contains("button: Report Word", s);
			s = j.Hacer("wait 120", "show");
			Assert.Contains(reloj, s);
			s = j.Hacer("press pauseStyle", "show");
			Assert.Contains("sound soundFondo2", s);
			// Going on from pause costs 50 even at 0 points, so the score goes negative.
			Assert.Contains("label: -50\n", s);
			Assert.DoesNotContain("button: Report Word", s);
		}

		[Fact]
		public void The_pause_menu_ends_the_round_with_the_final_message()
		{
			using Juego j = new Juego();
			j.Ronda();
			string s = j.Hacer("wait 100", "press pauseStyle", "press menuStyle", "show");
			Assert.Contains("label: Score: 0", s);
			Assert.Contains("button: Menu", s);
			Assert.DoesNotContain("button: pauseStyle", s);
		}

		[Fact]
		public void The_final_message_keeps_the_best_score_per_pair_and_the_energy_and_plays_again_or_goes_to_the_menu()
		{
			using Servidor servidor = new Servidor("");
			using Juego j = new Juego(servidor);
			j.Ronda();
			j.JugarPalabra();
			// 1300 is long enough for the clock to run out.
			string s = j.Hacer("wait 1300", "show");
			Assert.Contains("label: New High Score!", s);
			Assert.Contains("label: Score: 8", s);
			Assert.Contains("label: Best Score: 8", s);
			Assert.Contains("sound soundHs", s);

			s = j.Hacer("press Again!", "wait 175", "show");
			Assert.Contains("label: 0\n", s);
			Assert.Contains("text NW_cnt: 1", s);
			Assert.NotNull(Juego.Texto(s, "palabraTraducir"));
			// A second round ending at 0 keeps the best score of 8.
			s = j.Hacer("wait 1100", "show");
			Assert.Contains("label: Time Over", s);
			Assert.Contains("label: Best Score: 8", s);
			Assert.Contains("label: ¿What vocabulary do you feel comfortable with?", j.Hacer("press Menu", "show"));

			var prefs = j.Terminar();
			Assert.Equal("8", prefs["hs_esen"]);
			// The energy kept equals the 8 points earned, since none was held before.
			Assert.Equal("8", prefs["energia"]);
			Assert.Contains("esen " + prefs["playerID"] + " 8", servidor.Archivo("scores.txt"));
		}
	}
}
