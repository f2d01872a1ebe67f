/*
 * Builds the camera scenes through Example and checks the printed frame text: which camera is
 * main, which objects switch on, and where followers end up.
 */
using Xunit;

public class CameraTests
{
	[Fact]
	public void CatGoesAgroShowsTheDialogOnlyWithCam2()
	{
		Example.Build("catGoesAgro");
		// wait 0.9 ends at 0.9 seconds and wait 0.2 at 1.1, so the change is expected between
		// them.
		Assert.Contains("dialog off", Example.Do("wait 0.9"));
		var shown = Example.Do("wait 0.2");
		Assert.Contains("main camera cam2", shown);
		Assert.Contains("dialog on", shown);
	}

	[Fact]
	public void FinalCutsceneRevealsCatDogAndEndDialog()
	{
		Example.Build("finalCutscene");
		Assert.Contains("cat off", Example.Do("wait 0.9"));
		var shown = Example.Do("wait 0.2");
		Assert.Contains("main camera cam2", shown);
		Assert.Contains("cat on", shown);
		Assert.Contains("dog on", shown);
		Assert.Contains("endDialog on", shown);
	}

	[Fact]
	public void ChangeMainCameraSwitchesForThePlayerOnly()
	{
		Example.Build("changeMainCamera");
		// Untagged sends a non-player collider; plain enter is tagged Player.
		Assert.Contains("main camera cam1", Example.Do("enter Untagged"));
		Assert.Contains("main camera cam2", Example.Do("enter"));
		Assert.Contains("main camera cam1", Example.Do("exit"));
	}

	[Theory]
	[InlineData("cameraFollow_2D", "cam1 on at (3, 1, -10)")]
	[InlineData("camfollow", "cam1 on at (0, 1, 5)")]
	public void FollowCamerasTrackOneAxisOfTheTarget(string scene, string camera)
	{
		Example.Build(scene);
		Assert.Contains(camera, Example.Do("move target 3 4 5"));
	}

	[Fact]
	public void ObjectFollowMouseFollowsThePointerAndTheMainCamera()
	{
		Example.Build("objectFollowMouse");
		// The pointer at screen centre casts straight along +z, so one unit from cam1 at (0, 1,
		// -10) is (0, 1, -9); at the corner the unit ray is (0.555, 0.416, 0.721), and after a
		// second cam2, 5 along x, is main.
		Assert.Contains("objectFollowMouse on at (0, 1, -9)", Example.Do("mouse 512 384"));
		Assert.Contains("objectFollowMouse on at (0.555, 1.416, -9.279)", Example.Do("mouse 1024 768"));
		Assert.Contains("objectFollowMouse on at (5.555, 1.416, -9.279)", Example.Do("wait 1"));
	}
}
