/*
 * Builds one scene per script through Example and checks each frame's printout for objects on or
 * off, speeds, light, offsets, camera and level.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EventTests
{
	[Theory]
	[InlineData("camera_toSlashGame", "main camera cam2")]
	[InlineData("endingTheGame", "level startMenu,")]
	[InlineData("hideDog", "dog off")]
	[InlineData("stopPlayerMovement", "speeds 0 0 0 500")]
	public void ActsAtStart(string scene, string shown)
	{
		Example.Build(scene);
		// A single frame, so Awake, Start and the first Update must be enough.
		Assert.Contains(shown, Example.Do(""));
	}

	[Theory]
	[InlineData("animateAfterDelay", 2.9, "playing wag")]
	[InlineData("gameOverDawg", 2.9, "dialog on")]
	[InlineData("catEndsAgro", 0.9, "main camera cam2")]
	public void ActsOnlyAfterItsDelay(string scene, double before, string shown)
	{
		Example.Build(scene);
		// 2.9 then 3.1 seconds bracket a 3 second delay; catEndsAgro's 0.9 and 1.1 bracket one
		// second.
		Assert.DoesNotContain(shown, Example.Do("wait " + before));
		Assert.Contains(shown, Example.Do("wait 0.2"));
	}

	[Fact]
	public void KeyPressAnimPlaysOnEOnly()
	{
		Example.Build("keyPressAnim");
		Assert.DoesNotContain("playing jump", Example.Do("key R"));
		Assert.Contains("playing jump", Example.Do("key E"));
	}

	[Fact]
	public void AnimatedSpriteSheetStepsThroughTheSheet()
	{
		Example.Build("animatedSpriteSheet");
		// wait 3.55 loops 177 frames plus the closing one and ends at 3.56 seconds; 0.458 is
		// eleven times the 0.042 scale.
		Assert.Contains("offset (0.458, 0) scale (0.042, 1)", Example.Do("wait 3.55"));
	}

	[Fact]
	public void LightFlickerStaysWithinItsRange()
	{
		Example.Build("lightFlicker");
		var light = Example.script.light;
		var seen = Enumerable.Range(0, 50).Select(i => { Example.Do(""); return light.intensity; }).ToList();
		Assert.All(seen, intensity => Assert.InRange(intensity, 0.1f, 1f));
		// Fifty frames give one second of values; more than ten distinct ones show that the
		// intensity keeps changing.
		Assert.True(seen.Distinct().Count() > 10);
	}

	[Fact]
	public void BooksCountOnlyNearPresses()
	{
		Example.Build("booksCountYouJumping");
		for (int i = 0; i < 4; i++)
			Example.Do("key Space");
		Example.Do("move player 0 0 3");
		// After four near presses, the press from 3 units away does not count; the next near one
		// does.
		Assert.Contains("gameOver off", Example.Do("key Space"));
		Example.Do("move player 0 0 0");
		var shown = Example.Do("key Space");
		Assert.Contains("makeActive on", shown);
		Assert.Contains("gameOver on", shown);
	}

	[Fact]
	public void CrushDogActsOnce()
	{
		Example.Build("crushDog");
		var shown = Example.Do("enter");
		// The crushed object is gone by the end of the entering frame.
		Assert.DoesNotContain("crushed", shown);
		Assert.Contains("speeds 0 0 0 500", shown);
		Assert.Contains("blood on", shown);
		// scene[0] is the player, made first after Reset; a second entry leaves its restored walk
		// speed alone.
		GameObject.scene[0].GetComponent<ThirdPersonController>().walkSpeed = 2;
		Assert.Contains("speeds 2 0 0 500", Example.Do("enter"));
	}

	[Fact]
	public void CutsceneShowsTheNextStringOnRInsideItsTrigger()
	{
		Example.Build("cutscene");
		Assert.DoesNotContain("TextArea", Example.Do("key R"));
		Example.Do("enter");
		// The rect's size is the scaleX and scaleY set in Build.
		Assert.Contains("TextArea (1, 1, 300, 60) The cat is up to something.", Example.Do("key R"));
		Assert.Contains("The cat is up to something.", Example.Do(""));
		Example.Do("key R");
		Assert.Contains("Run!", Example.Do("key R"));
		Assert.Contains("Run!", Example.Do("key R"));
	}

	[Fact]
	public void DraggableGUIFollowsThePointerWhileHeld()
	{
		Example.Build("draggableGUI");
		Assert.Contains("RepeatButton (874, 0, 64, 64)", Example.Do("mouse 900 740"));
		Example.Do("down");
		// The test expects each rect centred on the GUI pointer of the frame before: (900, 28)
		// less 32 gives (868, -4), and (500, 368) gives (468, 336).
		Assert.Contains("RepeatButton (868, -4, 64, 64)", Example.Do("mouse 500 400"));
		Assert.Contains("RepeatButton (468, 336, 64, 64)", Example.Do("up"));
		Assert.Contains("RepeatButton (468, 336, 64, 64)", Example.Do("mouse 100 100"));
	}

	[Fact]
	public void EndHeartSpawnShowsTheHeartThenTheDialog()
	{
		Example.Build("end_heartSpawn");
		var shown = Example.Do("wait 2.9");
		Assert.Contains("heart on", shown);
		Assert.Contains("dialog off", shown);
		shown = Example.Do("wait 0.2");
		// The spaces around heart keep this from matching other names.
		Assert.DoesNotContain("  heart ", shown);
		Assert.Contains("dialog on", shown);
	}

}
