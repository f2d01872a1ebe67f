/*
 * Plays the dialog scenes through Example with clicks and keys, and checks boxes, labels, speeds
 * and the loaded level; parallel runs are off because all state is static.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DialogTests
{
	[Fact]
	public void DemoScriptTriggersADialogAndHidesTheCloneButtonsWhileItRuns()
	{
		Example.Build("DemoScript");
		// GUI y runs downward, so the pointer at (100, 648) is GUI point (100, 120).
		Assert.Contains("Dialog has ended: True", Example.Do("mouse 100 648"));
		Example.Do("down");
		// The button fires in the down frame, when GetKeyDown holds; the up frame shows the
		// result.
		var shown = Example.Do("up");
		Assert.Contains("Dialog has ended: False", shown);
		// The box's y of 618 is the screen height of 768 less 150.
		Assert.Contains("Box (200, 618, 600, 100) Woof?", shown);
		Assert.DoesNotContain("Best Practice Dialog", shown);
		Assert.Contains("The dog wags its tail.", Example.Do("key Space"));
		Example.Do("key Space");
		Assert.Contains("Dialog has ended: True", Example.Do("key Space"));
	}

	[Fact]
	public void DemoScriptClonesAPlayingDialogAndSwapsTheSkin()
	{
		Example.Build("DemoScript");
		Example.Do("mouse 100 528");
		Example.Do("down");
		var shown = Example.Do("up");
		Assert.Contains("bestPracticeDialog(Clone) on", shown);
		Assert.Contains("Box (200, 618, 600, 100) Clone a dialog to reuse it.", shown);
		Example.Do("mouse 500 648");
		shown = Example.Do("down");
		Assert.Contains("Skin: Custom Skin 1", Example.Do("up"));
		// This text comes from the down frame; the skin's name is the field name that Wire gave
		// the blank GUISkin.
		Assert.Contains("dialogUI on at (0, 0, 0) skin customSkin1", shown);
	}

	[Fact]
	public void ProximityExampleStopsThePlayerWhileItsDialogRuns()
	{
		Example.Build("ProximityExample");
		Assert.Contains("Hello there, dog.", Example.Do("down"));
		// All speeds drop to 0 while the dialog runs; after its second Space they become 1.2 1.2 2
		// 500, not the controller's 2 4 6 500.
		Assert.Contains("speeds 0 0 0 0", Example.Do("up"));
		Example.Do("key Space");
		Assert.Contains("speeds 1.2 1.2 2 500", Example.Do("key Space"));
	}

	[Fact]
	public void ProximityExampleIgnoresAFarOrDelayedClick()
	{
		Example.Build("ProximityExample");
		// At 5 units away the click is ignored; at 0.5 it is ignored only while the Delay
		// coroutine runs, and counts again a second later.
		Example.Do("move player 0 0 5");
		Example.Do("down");
		Assert.DoesNotContain("Box", Example.Do("up"));
		Example.Do("move player 0 0 0.5");
		var proximity = (ProximityExample)Example.script;
		proximity.StartCoroutine(proximity.Delay());
		Example.Do("down");
		Assert.DoesNotContain("Box", Example.Do("up"));
		Example.Do("wait 1");
		Assert.Contains("Hello there, dog.", Example.Do("down"));
	}

	[Fact]
	public void DialogueScriptStepsThroughTheKitchenTalk()
	{
		Example.Build("DialogueScript");
		// One frame runs Awake, Start and OnGUI, which is enough for the first line.
		Assert.Contains("I’m in the kitchen,", Example.Do(""));
		Assert.Contains("Sorry dog", Example.Do("key Space"));
		Assert.Contains("Darn cat!", Example.Do("key Space"));
		Assert.Contains("This kitchen needs some", Example.Do("key Space"));
		Assert.DoesNotContain("Box", Example.Do("key Space"));
	}

	[Fact]
	public void KnifeEventScriptTakesOneChoice()
	{
		Example.Build("KnifeEventScript");
		Example.Do("key Alpha2");
		// Alpha2 outside the trigger does nothing; inside, Alpha2 before Space still leaves the
		// question up.
		Assert.Contains("I look sharp, how do\n you feel about this?", Example.Do("enter"));
		Assert.Contains("I look sharp, how do\n you feel about this?", Example.Do("key Alpha2"));
		Assert.Contains("Where Does the knife go?", Example.Do("key Space"));
		Assert.Contains("You done did it now!", Example.Do("key Alpha1"));
		Assert.Contains("You done did it now!", Example.Do("key Space"));
		Assert.DoesNotContain("Box", Example.Do("exit"));
		// Once chosen, the event is spent, and entering again shows nothing.
		Assert.True(((KnifeEventScript)Example.script).GetKnifeEvent());
		Assert.DoesNotContain("Box", Example.Do("enter"));
	}

	[Theory]
	[InlineData("DoorEventScript", "kids")]
	[InlineData("LoungExitScript", "lounge")]
	[InlineData("OutdoorExitScript", "outdoor")]
	[InlineData("OwnerExitScript", "owners")]
	public void ExitPromptsLoadTheirRoom(string scene, string level)
	{
		Example.Build(scene);
		Assert.Contains("Looks like you're going to the next room...", Example.Do("enter"));
		Assert.Contains("Are you sure you want to do this?", Example.Do("key Space"));
		// LoadLevel empties the scene, so only the level name is left to check.
		Assert.StartsWith("level " + level + ",", Example.Do("key Space"));
	}

	[Fact]
	public void LeavingAnExitPromptRewindsIt()
	{
		Example.Build("DoorEventScript");
		Example.Do("enter");
		Example.Do("key Space");
		// Leaving mid-prompt removes the box, and entering again starts from the first line.
		Assert.DoesNotContain("Box", Example.Do("exit"));
		Assert.Contains("Looks like you're going to the next room...", Example.Do("enter"));
	}
}
