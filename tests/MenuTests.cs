/*
 * Drives the menu, difficulty and how-to-play scenes through the Play base class, which taps each
 * key for one frame, then checks cursor positions, the active scene, saved preferences and counted
 * console lines. Each sequence reloads its scene with Engine.Load so earlier taps don't carry
 * over. Printed counts exact whole-line matches in all output captured since the test's
 * constructor.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void MainMenuStopsAtItsEndsAndEachEntryDoesItsOwnThing()
	{
		Engine.Load("menu");
		Tap(KeyCode.UpArrow);
		Assert.Equal(0.34f, Script<control>("cursor").transform.position.y);
		// After five taps the cursor must sit at -1.93, its lowest position, rather than moving
		// past it.
		Tap(KeyCode.JoystickButton9, 5);
		Assert.Equal(-1.93f, Script<control>("cursor").transform.position.y);
		Tap(KeyCode.JoystickButton8, 2);
		Tap(KeyCode.Space);
		Assert.Equal(1, Printed("menu item 2 clicked"));
		Assert.Equal("howtoplay", Engine.scene);

		Engine.Load("menu");
		Tap(KeyCode.JoystickButton0);
		Assert.Equal("difficulty", Engine.scene);

		Engine.Load("menu");
		Tap(KeyCode.DownArrow, 2);
		Tap(KeyCode.Space);
		Assert.Equal(1, Printed("Quit"));
		Assert.True(Engine.quit);
	}

	[Fact]
	public void DifficultyPickerSavesTheChoiceAndStartsTheGame()
	{
		Engine.Load("difficulty");
		Tap(KeyCode.LeftArrow);
		Assert.Equal(-4.66f, Script<difficultyMenu>("cursor").transform.position.x);
		Tap(KeyCode.JoystickButton11, 4);
		Assert.Equal(2.966f, Script<difficultyMenu>("cursor").transform.position.x);
		Tap(KeyCode.JoystickButton10);
		Tap(KeyCode.RightArrow);
		Tap(KeyCode.Space);
		Assert.Equal(1, Printed("menu item 4 clicked"));
		Assert.Equal("Insane", PlayerPrefs.GetString("difficulty"));
		Assert.Equal("moveCharacter", Engine.scene);
	}

	[Fact]
	public void HowToPlayGoesBackToTheMenu()
	{
		Engine.Load("howtoplay");
		Frames(2);
		Assert.Equal("howtoplay", Engine.scene);
		Tap(KeyCode.Escape);
		Assert.Equal("menu", Engine.scene);

		Engine.Load("howtoplay");
		Tap(KeyCode.JoystickButton3);
		Assert.Equal("menu", Engine.scene);
	}

	[Fact]
	public void BuyingIsAnsweredUnpaidAndNothingIsBought()
	{
		Engine.Load("menu");
		Tap(KeyCode.DownArrow, 3);
		Tap(KeyCode.Space);
		Assert.Equal(2, Printed("Void OuyaPurchaseOnFailure(Int32, System.String)"));

		Script<iap>("iap").Purchase001();
		// Printed counts cumulatively, so 4 means calling Purchase001 directly logged the failure
		// line twice more.
		Assert.Equal(4, Printed("Void OuyaPurchaseOnFailure(Int32, System.String)"));
		Assert.DoesNotContain("OuyaPurchaseOnSuccess", output.ToString());
		Assert.Equal("menu", Engine.scene);
	}
}
