/*
 * Plays the game end to end through the Launcher: each test points HOME at a fresh temporary
 * folder, starts the app on a chosen screen size, taps views by id name and parses the text screen
 * that comes back. Helpers pull a view's quoted text out of a screen line, work out the answer of
 * the task shown and find a hole whose mole shows a wanted number. The game runs in real time on
 * its own UI thread, so waits poll the screen. Tests run one at a time because HOME is a
 * process-wide environment variable.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Util;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MathieHole_free_2.Tests;

/// <summary>Each test starts the game as the device does, taps views by id and reads the screen, in real time.</summary>
public sealed class GameTests : IDisposable
{
	/// <summary>
	/// Read from the Strings.xml copied beside the test binaries; a name that appears twice would
	/// make ToDictionary throw.
	/// </summary>
	static readonly Dictionary<string, string> Strings = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Resources/values/Strings.xml"))
		.Root!.Elements("string").ToDictionary(e => (string)e.Attribute("name")!, e => e.Value);

	/// <summary>
	/// xUnit builds a new instance for each test, so each test gets its own folder and no saved
	/// data carries over; Dispose deletes it.
	/// </summary>
	readonly string home = Directory.CreateTempSubdirectory("mathie").FullName;
	Launcher? app;

	/// <summary>
	/// Set before any Start, so the personal folder, and with it DataFile, resolves inside the
	/// temporary folder.
	/// </summary>
	public GameTests() => Environment.SetEnvironmentVariable("HOME", home);

	public void Dispose()
	{
		// Null once a test has left the app itself; a second Leave would throw, because the UI
		// thread refuses work after quitting.
		app?.Leave();
		Directory.Delete(home, true);
	}

	string Start(int width = 1280, int height = 800, float density = 1)
	{
		// Any app already running is left first, so only one UI thread serves the screen.
		app?.Leave();
		app = new Launcher(typeof(mathie_the_mole.MainActivity).Assembly, new DisplayMetrics { WidthPixels = width, HeightPixels = height, Density = density });
		return app.Screen();
	}

	/// <summary>
	/// Only the screen after the last tap is returned; with no ids the result is "".
	/// </summary>
	string Tap(params string[] ids)
	{
		var screen = "";
		foreach (var id in ids)
			screen = app!.Tap(id);
		return screen;
	}

	/// <summary>The screen once it shows what is wanted, polled for at most the given time.</summary>
	string WaitFor(Func<string, bool> shown, int seconds = 10)
	{
		var clock = Stopwatch.StartNew();
		var screen = app!.Screen();
		// Every Screen call also stops sounds that do not loop, so polling can change what the
		// next screen reports as playing.
		for (; !shown(screen); screen = app.Screen())
		{
			// Fails the test once the time is up, showing the last screen seen.
			Assert.True(clock.Elapsed.TotalSeconds < seconds, "Not shown in time:\n" + screen);
			Thread.Sleep(50);
		}
		return screen;
	}

	/// <summary>The text of the view with that id on the screen, null where it is not shown.</summary>
	static string? Text(string screen, string id) =>
		screen.Split('\n').Where(line => line == id || line.StartsWith(id + " ")).Select(line => Regex.Match(line, "\"(.*)\"").Groups[1].Value).FirstOrDefault();

	/// <summary>
	/// For example, gold 3, silver 2 and bronze 1 read "3/2/1"; a view that is not shown leaves its
	/// part empty.
	/// </summary>
	static string Stars(string screen) => $"{Text(screen, "starGold")}/{Text(screen, "starSilver")}/{Text(screen, "starBronze")}";

	/// <summary>
	/// Both views are required, so the level list, which also has a closebt, does not count as the
	/// start screen.
	/// </summary>
	static bool StartScreen(string screen) => Text(screen, "startbt_") != null && Text(screen, "levelBtName") != null;

	/// <summary>The game's data file in the personal folder, on .NET the documents folder of HOME.</summary>
	static string DataFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), "mathiedata.txt");

	/// <summary>The right result of the task on screen, null while no task asks.</summary>
	static int? Answer(string screen)
	{
		// For example, "7 x 8 = ?" gives 7, "x" and 8; a hidden lvlbtCalc becomes "", which fails
		// the match and yields null.
		var task = Regex.Match(Text(screen, "lvlbtCalc") ?? "", @"^(\d+) (.) (\d+) = \?$");
		if (!task.Success)
			return null;
		int a = int.Parse(task.Groups[1].Value), b = int.Parse(task.Groups[3].Value);
		// Any other operator, such as ":", is taken as division; the division is integer division,
		// so 12 : 4 gives 3.
		return task.Groups[2].Value switch { "+" => a + b, "-" => a - b, "x" => a * b, _ => a / b };
	}

	/// <summary>A hole whose mole shows a number that is (or is not) the answer.</summary>
	static int? Mole(string screen, Func<int, bool> wanted) => Enumerable.Range(1, 5)
		.FirstOrDefault(n => int.TryParse(Text(screen, "mole_" + n), out var number) && wanted(number)) is var hole && hole > 0 ? hole : null;

	[Fact]
	public void Start_shows_the_start_screen_plays_the_title_music_and_requests_the_banner()
	{
		var screen = Start();

		// The bracketed name is the view's background drawable, as printed by the launcher.
		Assert.Contains("myGrid [mathiestart5]\n", screen);
		Assert.Contains("startbt_ [mole_start]\n", screen);
		Assert.Contains("startbt2_ [mole_start2a]\n", screen);
		Assert.Contains("chooseAgamebt_ [mole_red]\n", screen);
		Assert.Contains("aboutbt\n", screen);
		Assert.Contains("mySettings\n", screen);
		Assert.Equal("0/0/0", Stars(screen));
		Assert.Equal(Strings["user_name"] + " / Mode: Multiplication", Text(screen, "levelBtName"));
		Assert.Contains("adView (banner requested)", screen);
		Assert.EndsWith("sounds playing: mySong", screen);

		// A smaller screen at a higher density gets the other start background.
		Assert.Contains("myGrid [mathiestart5klein]\n", Start(1200, 720, 1.5f));
	}

	[Fact]
	public void Picking_game_1_twice_opens_the_levels_and_game_2_stays_locked()
	{
		Start();
		// The first tap only plays the click and keeps the title music; the same button has to be
		// tapped a second time to open the levels.
		Assert.EndsWith("sounds playing: myClick mySong", Tap("startbt_"));
		var levels = Tap("startbt_");
		Assert.Equal(Strings["lvl_start"], Text(levels, "lvlStartText"));
		Assert.Equal(Enumerable.Range(1, 10).Select(n => n.ToString()), Enumerable.Range(1, 10).Select(n => Text(levels, "lvlbt" + n)));
		Assert.Null(Text(levels, "startbt_"));

		Assert.True(StartScreen(Tap("closebt")));
		var locked = Tap("startbt2_", "startbt2_");
		Assert.Equal(Strings["nomorelevel"], Text(locked, "myTextAbout"));
		Assert.Null(Text(locked, "lvlbt1"));
	}

	[Fact]
	public void Level_5_is_locked_and_close_returns_to_the_start_screen()
	{
		Start();
		var locked = Tap("chooseAgamebt_", "lvlbt5");
		Assert.Equal(Strings["nomorelevel"], Text(locked, "myTextAbout"));
		Assert.Null(Text(locked, "lvlbtCalc"));

		var back = Tap("closebt");
		Assert.True(StartScreen(back));
		Assert.Null(Text(back, "myTextAbout"));
	}

	[Theory]
	[InlineData(20, "pokal1", "trace_gradegold", "Mathie;1;0;0;EN;x;Sound ON")]
	[InlineData(16, "pokal2", "trace_gradesilver", "Mathie;0;1;0;EN;x;Sound ON")]
	[InlineData(12, "pokal3", "trace_gradebronze", "Mathie;0;0;1;EN;x;Sound ON")]
	[InlineData(5, null, "trace_baerlauch", "Mathie;0;0;0;EN;x;Sound ON")]
	public void A_whole_level_gives_the_trophy_and_star_of_its_right_answers(int rights, string? trophy, string result, string saved)
	{
		Start();
		// The first two taps open the level list, and lvlbt2 starts that level with its intro
		// text.
		var intro = Tap("startbt_", "startbt_", "lvlbt2");
		Assert.Equal(Strings["lvl_titel"] + " " + Strings["trace_blue"] + "!", Text(intro, "myTextAbout"));

		var playing = WaitFor(s => Answer(s) != null);
		Assert.StartsWith("0/20", Text(playing, "myProgress"));
		// Tapping a hole with no number showing must not count as either a right or a wrong
		// answer.
		var empty = Enumerable.Range(1, 5).First(n => Text(playing, "mole_" + n) == "");
		var untouched = Tap("mole" + empty);
		Assert.Equal(("0", "0"), (Text(untouched, "lvlbtOK"), Text(untouched, "lvlbtNOK")));

		int right = 0, wrong = 0;
		// Picks the right answer only while rights are still missing, and otherwise a wrong
		// number; for example, with rights 12 the game sees 12 right and 8 wrong taps in its 20.
		int? Pick(string s) => Answer(s) is int answer ? Mole(s, n => n == answer ? right < rights : wrong < 20 - rights) : null;
		while (right + wrong < 20)
		{
			var screen = WaitFor(s => Pick(s) != null, 60);
			var hole = Pick(screen);
			var tapped = Tap("mole" + hole);
			var said = Text(tapped, "mole_" + hole);
			// The hole is judged against the screen from before the tap, because the moles move
			// between polling and tapping.
			if (said == "")
				continue; // the mole went down before the tap
			var yeah = Text(screen, "mole_" + hole) == Answer(screen).ToString();
			Assert.Equal(yeah ? "Yeah!" : "Oh No!", said);
			if (yeah) right++; else wrong++;
			Assert.Equal((right.ToString(), wrong.ToString(), $"{right + wrong}/20"), (Text(tapped, "lvlbtOK"), Text(tapped, "lvlbtNOK"), Text(tapped, "myProgress")));
		}
		Assert.Equal(rights, right);

		// A trophy screen shows myPokalText; a result too low for a trophy shows its text in
		// myTextAbout.
		var end = WaitFor(s => Text(s, "myPokalText") != null || Text(s, "myTextAbout") != null);
		if (trophy == null)
			Assert.Equal(Strings[result], Text(end, "myTextAbout"));
		else
		{
			Assert.Contains($"myPokal [{trophy}]", end);
			Assert.Equal(rights + Strings[result], Text(end, "myPokalText"));
		}
		var back = WaitFor(StartScreen);
		// The file holds name;gold;silver;bronze;language;mode;sound, and the name is the one from
		// the user_name string.
		Assert.Equal(saved.Replace("Mathie", Strings["user_name"]), File.ReadAllText(DataFile));
		// Fields 1 to 3 are the star counts, so "Mathie;0;1;0;EN;x;Sound ON" gives "0/1/0".
		Assert.Equal(string.Join("/", saved.Split(';')[1..4]), Stars(back));
	}

	[Fact]
	public void Cancel_during_a_game_returns_to_the_start_screen_without_a_star()
	{
		Start();
		Tap("startbt_", "startbt_", "lvlbt2");
		WaitFor(s => Text(s, "cancelbt") == "X");

		Tap("cancelbt");
		var back = WaitFor(StartScreen);
		Assert.Equal("0/0/0", Stars(back));
		Assert.Null(Text(back, "myPokal"));
		Assert.Null(Text(back, "lvlbtCalc"));
		// Only these two players remain unreleased after the cancel.
		Assert.Equal("myClick mySong", app!.Players());
	}

	[Theory]
	[InlineData("chooseCalcKindPlus", "Addition")]
	[InlineData("chooseCalcKindMinus", "Subtraction")]
	[InlineData("chooseCalcKindMult", "Multiplication")]
	[InlineData("chooseCalcKindDiv", "Division")]
	public void A_kind_chosen_in_the_settings_sets_the_mode_and_its_tasks_are_solvable(string kind, string mode)
	{
		Start();
		var settings = Tap("mySettings");
		Assert.Equal(Strings["lvl_Settings"], Text(settings, "lvlStartText"));
		Assert.Equal(("+", "-", "x", ":", "OK", "Sound ON", "EN"), (Text(settings, "chooseCalcKindPlus"), Text(settings, "chooseCalcKindMinus"),
			Text(settings, "chooseCalcKindMult"), Text(settings, "chooseCalcKindDiv"), Text(settings, "myOK"), Text(settings, "btToggleSound"), Text(settings, "btChangeLanguage")));
		Assert.DoesNotContain("mySong", settings);

		// The kind takes effect only once myOK closes the settings.
		Assert.Equal(Strings["user_name"] + " / Mode: " + mode, Text(Tap(kind, "myOK"), "levelBtName"));
		Tap("startbt_", "startbt_", "lvlbt1");
		var answer = Answer(WaitFor(s => Answer(s) != null));
		// Moles show numbers at random times, so the wait for the right number is longer here.
		var screen = WaitFor(s => Mole(s, n => n == answer) != null, 30);
		var hole = Mole(screen, n => n == answer);
		Assert.Equal("Yeah!", Text(Tap("mole" + hole), "mole_" + hole));
	}

	[Fact]
	public void The_language_button_turns_the_texts_german_and_sound_off_silences_the_game()
	{
		Start();
		var german = Tap("mySettings", "btChangeLanguage");
		// The language switch also turns the sound label German while the sound is still on.
		Assert.Equal(("DE", "Sound AN", Strings["lvl_SettingsDE"]), (Text(german, "btChangeLanguage"), Text(german, "btToggleSound"), Text(german, "lvlStartText")));
		Assert.Equal("Sound AUS", Text(Tap("btToggleSound"), "btToggleSound"));

		var back = Tap("myOK");
		Assert.Equal(Strings["user_nameDE"] + " / Art: Multiplication", Text(back, "levelBtName"));
		Assert.EndsWith("sounds playing: none", back);
		Assert.EndsWith("sounds playing: none", Tap("startbt_"));
		Assert.Equal(Strings["user_nameDE"] + ";0;0;0;DE;x;Sound AUS", File.ReadAllText(DataFile));
	}

	[Fact]
	public void About_shows_the_text_with_the_build_version()
	{
		Start();
		var version = typeof(mathie_the_mole.MainActivity).Assembly.GetName().Version;
		// The version replaces the "##" marker in the about text.
		Assert.Equal(Strings["mathie_about"].Replace("##", "Buildversion " + version), Text(Tap("aboutbt"), "myTextAbout"));
		Assert.True(StartScreen(Tap("closebt")));
	}

	[Fact]
	public void Saved_data_gives_the_stars_language_mode_and_sound_at_start()
	{
		// Written before Start, so the game reads the stars, German, addition and sound off from
		// this file.
		File.WriteAllText(DataFile, "Mathie;3;2;1;DE;+;Sound AUS");

		var screen = Start();
		Assert.Equal("3/2/1", Stars(screen));
		Assert.Equal(Strings["user_nameDE"] + " / Art: Addition", Text(screen, "levelBtName"));
		Assert.EndsWith("sounds playing: none", screen);
	}

	[Fact]
	public void Leaving_stops_the_music_pauses_and_then_destroys_the_banner()
	{
		Start();
		var screens = app!.Leave().Split("\n\n");
		// Set to null so that Dispose does not call Leave again, which would throw.
		app = null;

		Assert.Contains("adView (banner paused)", screens[0]);
		Assert.EndsWith("sounds playing: none", screens[0]);
		Assert.Contains("adView (banner destroyed)", screens[1]);
	}
}
