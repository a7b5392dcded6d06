/*
 * Each test builds a fresh Scene from the named scripts and drives it with Click at pixel
 * coordinates and Wait in seconds. It then checks only what the host can see: the levels and URLs
 * recorded by Application, camera x positions in Scene.Objects, the buttons drawn in the last
 * frame and the PlayerPrefs file. Scripts that declare a GameObject field of the same name share
 * one object, so one script can move cameras that another script declares.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static state (slot, pause flags, time scale, prefs file).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the scripts of src/ through the host's Scene, one test a job of shared/JOBS.md, then the
/// rules the jobs rest on.
/// </summary>
public class GameTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so this resets all static state before every test.
	/// Without the prefs file, GetInt falls back to its default.
	/// </summary>
	public GameTests()
	{
		File.Delete("PlayerPrefs.txt");
		CameraPanLeft.PressCount = 0;
		devambut.button1 = garagebut.button2 = homebut.button3 = false;
		Time.timeScale = 1;
		Application.levelsAsked.Clear();
		Application.urlsOpened.Clear();
	}

	/// <summary>
	/// Lists one entry per button drawn in the last frame, in script order, so a script that drew
	/// two buttons would appear twice.
	/// </summary>
	static string[] Shown(Scene scene) => scene.Buttons.Select(button => button.Script).ToArray();

	/// <summary>
	/// Throws if no script in the scene declares a GameObject field with that name.
	/// </summary>
	static float X(Scene scene, string name) => scene.Objects[name].transform.position.x;

	/// <summary>
	/// "gcam6" is left out because panning must not move it.
	/// </summary>
	static readonly string[] Cameras = { "gcam", "gcam2", "gcam3", "gcam4", "gcam5" };

	[Fact]
	public void MainMenuPlayAsksForTheLoadLevel()
	{
		// The constructor has already run one frame with no click, so the level is asked for in
		// this single clicked frame.
		new Scene("Menu").Click(500, 225);
		Assert.Equal(new[] { "load" }, Application.levelsAsked);
	}

	[Fact]
	public void MoreGamesOpensTheUrl()
	{
		new Scene("MOREGAMES").Click(500, 345);
		Assert.Equal(new[] { "http://games.example/more" }, Application.urlsOpened);
	}

	[Fact]
	public void SplashSetsSlotZeroAndOpensTheGarageAfterThreeSeconds()
	{
		// Set to a nonzero slot so the assert below shows that construction, through Start and the
		// first frame, brings it back to 0.
		CameraPanLeft.PressCount = 3;
		var scene = new Scene("SplashLoader");
		Assert.Equal(0, CameraPanLeft.PressCount);
		// Game time is 2.6 here: 0.1 from the constructor's frame plus 25 frames. The next Wait
		// adds 5 frames, up to 3.1, and the 3.0 frame is the first to reach three seconds.
		// Distinct lets the level be asked for in more than one frame.
		scene.Wait(2.5f);
		Assert.Empty(Application.levelsAsked);
		scene.Wait(0.5f);
		Assert.Equal("garage", Application.levelsAsked.Distinct().Single());
	}

	[Fact]
	public void LoadingScreensAskForTheirLevelsAfterThreeSeconds()
	{
		// 30 frames after the constructor's frame. When several loaders fire in the same frame,
		// Distinct keeps the order in which the scripts were named.
		new Scene("load2", "load3", "load4", "load5", "load6", "load7").Wait(3);
		Assert.Equal(new[] { "gemis1", "gemis2", "gemis3", "Done_Main", "gemis4", "gemis5" }, Application.levelsAsked.Distinct());
	}

	[Fact]
	public void NoLevelIsAskedForWhileTimeIsStopped()
	{
		// With a scale of 0, each frame adds no game time, so no WaitForSeconds ever falls due,
		// even though Wait(10) still runs 100 frames.
		Time.timeScale = 0;
		new Scene("SplashLoader", "load2", "load3", "load4", "load5", "load6", "load7").Wait(10);
		Assert.Empty(Application.levelsAsked);
	}

	[Fact]
	public void LevelSelectButtonsAskForTheirLevels()
	{
		var scene = new Scene("LevelButtonLoad", "LevelButtonLoad1", "LevelButtonLoad2", "LevelButtonLoad4", "LevelButtonLoad5");
		// The five x values are button centres along the row at y 270. Each click is its own
		// frame, so the levels come in click order.
		foreach (float x in new[] { 170, 340, 510, 670, 830 })
			scene.Click(x, 270);
		Assert.Equal(new[] { "load", "load1", "load2", "load4", "load5" }, Application.levelsAsked);
	}

	[Fact]
	public void PanningMovesFiveCamerasAndTheSlot()
	{
		var scene = new Scene("CameraPanLeft", "CameraPanRight");
		// Moves the five listed cameras by -15 and raises the slot to 1. "gcam6" stays at 0.
		scene.Click(925, 327);
		Assert.Equal(1, CameraPanLeft.PressCount);
		Assert.All(Cameras, name => Assert.Equal(-15, X(scene, name)));
		Assert.Equal(0, X(scene, "gcam6"));
		Assert.Equal(new[] { "CameraPanLeft", "CameraPanRight" }, Shown(scene));
		scene.Click(75, 327);
		Assert.Equal(0, CameraPanLeft.PressCount);
		Assert.All(Cameras, name => Assert.Equal(0, X(scene, name)));
	}

	[Fact]
	public void PanningStopsAtBothEndsAndARoundTripComesBack()
	{
		var scene = new Scene("CameraPanLeft", "CameraPanRight");
		for (int i = 0; i < 5; i++)
			scene.Click(925, 327);
		// The slot stops at 4, the fifth press does nothing, and the camera ends at -15 × 4 = -60.
		// At that end only one pan button is drawn.
		Assert.Equal(4, CameraPanLeft.PressCount);
		Assert.Equal(-60, X(scene, "gcam"));
		Assert.Equal(new[] { "CameraPanRight" }, Shown(scene));
		for (int i = 0; i < 5; i++)
			scene.Click(75, 327);
		Assert.Equal(0, CameraPanLeft.PressCount);
		Assert.All(Cameras, name => Assert.Equal(0, X(scene, name)));
		Assert.Equal(new[] { "CameraPanLeft" }, Shown(scene));
	}

	[Fact]
	public void EachPanelShowsOnItsSlotAndAPressChangesNothing()
	{
		// For each slot, a click at y 440 and one at y 70 must change neither the slot, the levels
		// nor the prefs file.
		var scene = new Scene("BoatSlot1", "BoatSlot2", "BoatSlot3", "BoatSlot4", "BoatSlot5", "LOGS");
		for (int slot = 0; slot <= 4; slot++)
		{
			CameraPanLeft.PressCount = slot;
			scene.Click(500, 440);
			scene.Click(500, 70);
			Assert.Equal(new[] { "BoatSlot" + (slot + 1), "LOGS" }, Shown(scene));
			Assert.Equal(slot, CameraPanLeft.PressCount);
		}
		Assert.Empty(Application.levelsAsked);
		Assert.False(File.Exists("PlayerPrefs.txt"));
	}

	[Fact]
	public void BuyingTakesThePriceAndSetsTheFlags()
	{
		PlayerPrefs.SetInt("toplamPara", 60000);
		var scene = new Scene("satinal", "satilal2", "satilal3", "satilal4");
		string[][] flags = { new[] { "korsa1", "satı" }, new[] { "gemi3", "satılmıssa2" }, new[] { "koyun4", "satılmıssa3" }, new[] { "koyun5", "satılmıssa4" } };
		// The totals imply prices of 3500, 8000, 15000 and 30000. For example, 60000 − 56500 =
		// 3500.
		int[] left = { 56500, 48500, 33500, 3500 };
		for (int slot = 1; slot <= 4; slot++)
		{
			CameraPanLeft.PressCount = slot;
			scene.Click(700, 558);
			Assert.Equal(left[slot - 1], PlayerPrefs.GetInt("toplamPara", 0));
			Assert.All(flags[slot - 1], flag => Assert.Equal(1, PlayerPrefs.GetInt(flag, 0)));
			// Once a boat is bought its flag is set, so no buy button is drawn again.
			scene.Click(700, 558);
			Assert.Empty(scene.Buttons);
		}
	}

	[Fact]
	public void TooLittleMoneyBuysNothing()
	{
		PlayerPrefs.SetInt("toplamPara", 3499);
		// Comparing the whole file shows that nothing at all was written.
		string before = File.ReadAllText("PlayerPrefs.txt");
		CameraPanLeft.PressCount = 1;
		new Scene("satinal").Click(700, 558);
		Assert.Equal(before, File.ReadAllText("PlayerPrefs.txt"));
	}

	[Fact]
	public void TheExactPriceBuysOnlyWhereTheScriptSaysAtLeast()
	{
		// 3500 exactly buys slot 1, but 15000 exactly does not buy slot 3, which leaves both the
		// money and the flag unchanged.
		PlayerPrefs.SetInt("toplamPara", 3500);
		CameraPanLeft.PressCount = 1;
		new Scene("satinal").Click(700, 558);
		Assert.Equal(0, PlayerPrefs.GetInt("toplamPara", -1));
		Assert.Equal(1, PlayerPrefs.GetInt("korsa1", 0));

		PlayerPrefs.SetInt("toplamPara", 15000);
		CameraPanLeft.PressCount = 3;
		new Scene("satilal3").Click(700, 558);
		Assert.Equal(15000, PlayerPrefs.GetInt("toplamPara", 0));
		Assert.Equal(0, PlayerPrefs.GetInt("koyun4", 0));
	}

	[Fact]
	public void OnceSoldThePlayButtonTakesTheBuyButtonsPlace()
	{
		PlayerPrefs.SetInt("toplamPara", 5000);
		CameraPanLeft.PressCount = 1;
		var scene = new Scene("satinal", "BoatPlay2");
		Assert.Equal(new[] { "satinal" }, Shown(scene));
		scene.Click(700, 558);
		// The purchase happens partway through the clicked frame, so one more frame lets both
		// scripts draw with the flag already set.
		scene.Wait(Scene.FrameLength);
		Assert.Equal(new[] { "BoatPlay2" }, Shown(scene));
	}

	[Fact]
	public void PlayingABoatMovesTheCamerasResetsTheSlotAndLoadsItsLevel()
	{
		foreach (string flag in new[] { "korsa1", "gemi3", "koyun4", "koyun5" })
			PlayerPrefs.SetInt(flag, 1);
		string[] levels = { "gemisi1load", "gemisi4load", "gemisi2load", "gemisi3load", "gemisi5load" };
		for (int slot = 0; slot <= 4; slot++)
		{
			// A new scene for each slot starts the shared cameras back at 0.
			var scene = new Scene("BoatPlay1", "BoatPlay2", "BoatPlay3", "BoatPlay4", "BoatPlay5");
			CameraPanLeft.PressCount = slot;
			scene.Click(300, 552);
			Assert.Equal(0, CameraPanLeft.PressCount);
			// The cameras are left where panning would put them for that slot: slot 2 gives -30.
			Assert.All(Cameras, name => Assert.Equal(-slot * 15, X(scene, name)));
			Assert.Equal(levels[slot], Application.levelsAsked.Single());
			Application.levelsAsked.Clear();
		}
	}

	[Fact]
	public void ABoatNotBoughtShowsNoPlayButton()
	{
		CameraPanLeft.PressCount = 1;
		var scene = new Scene("BoatPlay2");
		scene.Click(300, 552);
		Assert.Empty(scene.Buttons);
		Assert.Empty(Application.levelsAsked);
	}

	[Fact]
	public void PauseShowsThreeButtonsAndEachOneResumes()
	{
		var scene = new Scene("durdurma", "devambut", "garagebut", "homebut");
		// Each pair gives a pause-menu button's y and the level it asks for. Resume asks for none,
		// which SingleOrDefault reports as null.
		foreach (var (y, level) in new[] { (168f, null), (216f, "garage"), (264f, "Menu") })
		{
			// Pressing at (50, 96) stops time and shows the three menu buttons.
			scene.Click(50, 96);
			Assert.Equal(0, Time.timeScale);
			Assert.Equal(new[] { "durdurma", "devambut", "garagebut", "homebut" }, Shown(scene));
			scene.Click(50, y);
			scene.Wait(Scene.FrameLength);
			Assert.Equal(1, Time.timeScale);
			Assert.Equal(new[] { "durdurma" }, Shown(scene));
			Assert.Equal(level, Application.levelsAsked.SingleOrDefault());
			Application.levelsAsked.Clear();
		}
	}
}
