/*
 * Drives a fresh game for each test through its menus with typed commands and checks what it
 * prints. Each test opens its own Juego in a using declaration, so the child process is killed
 * when the test ends, even after a failed assertion. Each Hacer call returns only the output
 * printed for its own batch of commands, so an assertion about one batch cannot be met by output
 * from an earlier one. No server is passed to these games, so their requests fail at once.
 */
using Xunit;

namespace Lango.Tests
{
	public class MenuTests
	{
		[Fact]
		public void Own_language_flag_puts_the_menus_in_that_language_and_opens_the_welcome_screen()
		{
			using Juego j = new Juego();
			// An unknown object and a wait with no argument or a non-numeric one must not stop the
			// game: Hacer throws if the closing wait 0 is never echoed, so reaching this assertion
			// also shows the game kept answering.
			Assert.Contains("no object nosuch", j.Hacer("show nosuch", "wait", "wait x"));
			string s = j.Hacer("click banderaFrances", "show");
			Assert.Contains("sound soundLogo", s);
			Assert.Contains("label: Bienvenue à Lango, la manière la plus ludique pour améliorer votre vocabulaire d'une langue.", s);
			Assert.Contains("button: Continuer", s);
			Assert.Contains("button: Arrière", s);
		}

		[Fact]
		public void Welcome_screen_continues_to_the_language_choice_goes_back_and_restarts_the_music_after_the_logo()
		{
			using Juego j = new Juego();
			// English is chosen for the menus here, so every later label in this test is expected
			// in English.
			j.Hacer("click banderaUK");
			string s = j.Hacer("press Continue", "show");
			Assert.Contains("label: ¿What vocabulary do you feel comfortable with?", s);
			// The first Back leaves the language choice for the welcome screen and the second
			// leaves that for the first screen, which has no buttons.
			s = j.Hacer("press Back", "press Back", "show");
			Assert.DoesNotContain("button:", s);
			Assert.Contains("idiomaInicial at (2, -2, 0)", j.Hacer("show idiomaInicial"));
			Assert.Contains("sound soundFondo1", j.Hacer("wait 200"));
		}

		[Fact]
		public void Language_choice_refuses_Continue_without_two_different_languages_and_marks_the_chosen_flag()
		{
			using Juego j = new Juego();
			j.Hacer("click banderaUK", "press Continue");
			// Continue is refused both with no language chosen and with the same language in both
			// columns.
			Assert.Contains("sound soundIncorrecta", j.Hacer("press Continue"));
			j.Hacer("click SpainP1", "click SpainP2");
			Assert.Contains("sound soundIncorrecta", j.Hacer("press Continue"));

			// A chosen flag grows from scale 2 to 3, and choosing another flag in the same column
			// shrinks the first one back.
			Assert.Contains("scale (3, 3, 0)", j.Hacer("click UkP1", "show UkP1"));
			Assert.Contains("scale (2, 2, 0)", j.Hacer("click SpainP1", "show UkP1"));
			Assert.Contains("sound soundIngles", j.Hacer("click UkP2"));
			// B1 and B2 show the sprites of the flags chosen in each column, while unchosen flags
			// are dimmed to 0.7.
			Assert.Contains("scale (3, 3, 0) sprite - color (1, 1, 1, 1)", j.Hacer("show SpainP1"));
			Assert.Contains("sprite SpainP1.bandera", j.Hacer("show B1"));
			Assert.Contains("color (0.7, 0.7, 0.7, 1)", j.Hacer("show GermanyP1"));
			Assert.Contains("scale (2, 2, 0)", j.Hacer("show SpainP2"));
			Assert.Contains("sprite UkP2.bandera", j.Hacer("show B2"));
			// The chosen flag is drawn above the others at order 5, and a flag that is replaced
			// drops back to order 0.
			Assert.Contains("order 0", j.Hacer("click EsperantoP2", "click SpainP2", "show EsperantoP2"));
			Assert.Contains("order 5", j.Hacer("click UkP2", "show UkP2"));

			string s = j.Hacer("press Continue", "show");
			Assert.Contains("label: Translate as many words as you can by putting the letters on the right order.", s);
			s = j.Hacer("press Back", "show");
			Assert.Contains("label: ¿Which vocabulary would you like to improve?", s);
		}

		[Fact]
		public void Help_refuses_Start_until_the_word_lists_are_loaded_then_starts_a_round()
		{
			using Juego j = new Juego();
			j.Hacer("click banderaUK", "press Continue", "click SpainP1", "click UkP2", "press Continue");
			// While the word lists load, the indicator sits on screen and Start is missing; once
			// the failed requests are handled it is moved to y 1000 and Start works.
			Assert.Contains("loadingWords at (0.42, -2.68, 0)", j.Hacer("show loadingWords"));
			Assert.DoesNotContain("button: Start", j.Hacer("show"));
			Assert.Contains("no button Start", j.Hacer("press Start"));
			Assert.Contains("loadingWords at (0.42, 1000, 0)", j.Hacer("wait 5", "show loadingWords"));
			Assert.Contains("sound soundFondo2", j.Hacer("press Start"));
			string s = j.Hacer("wait 170", "show");
			Assert.Contains("label: 15", s);
			Assert.Contains("button: pauseStyle", s);
		}

		[Fact]
		public void Info_switches_music_sounds_and_voices_and_shows_the_rules()
		{
			using Juego j = new Juego();
			j.Hacer("click banderaUK", "press Continue");
			string s = j.Hacer("click iconInfo", "show");
			foreach (string b in new[] { "Music/On", "SFX/On", "Voices/On", "Rules", "Back" }) Assert.Contains("button: " + b, s);

			// With music off, the same wait 200 that brought soundFondo1 in the previous test
			// prints no music.
			Assert.Contains("button: Music/Off", j.Hacer("press Music/On", "show"));
			Assert.DoesNotContain("sound soundFondo1", j.Hacer("wait 200"));
			Assert.Contains("button: SFX/Off", j.Hacer("press SFX/On", "show"));
			// The press that turns effects back on already plays the button sound.
			Assert.Contains("sound soundBoton", j.Hacer("press SFX/Off"));
			// The button's text changes from Voices/On to Voice/Off, and the test expects both
			// spellings exactly as printed.
			Assert.Contains("button: Voice/Off", j.Hacer("press Voices/On", "show"));
			Assert.Contains("button: Voice/On", j.Hacer("press Voice/Off", "show"));

			// Rules replaces the switches with a lone Back, which returns to Info with the music
			// still off.
			s = j.Hacer("press Rules", "show");
			Assert.Contains("button: Back", s);
			Assert.DoesNotContain("button: Music", s);
			Assert.Contains("button: Music/Off", j.Hacer("press Back", "show"));
			Assert.Contains("label: ¿What vocabulary do you feel comfortable with?", j.Hacer("press Back", "show"));
		}

		[Fact]
		public void Market_shows_the_energy_and_goes_back()
		{
			using Juego j = new Juego(prefs: "{\"energia\":\"1234\"}");
			j.Hacer("click banderaUK", "press Continue");
			string s = j.Hacer("click iconMarket", "show");
			Assert.Contains("label: 1234", s);
			Assert.Contains("label: ¿What vocabulary do you feel comfortable with?", j.Hacer("press Back", "show"));
		}
	}
}
