/*
 * Runs the scripts on the stub engine: each test makes objects, sends them messages by name, and
 * checks the static fields, events or console output that result. DrivingInput's fields, the
 * advertising event and the environment settings are shared by the whole process, so one test's
 * values can carry into another.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests {

	/// <summary>
	/// Sends each message with no value, so a receiving method that takes a parameter gets null.
	/// </summary>
	static void Send(GameObject target, params string[] messages) {
		foreach (string message in messages) {
			target.SendMessage(message);
		}
	}

	[Fact]
	public void PedalsAndHandBrakeSetAndClear() {
		GameObject input = new GameObject("Pedals");
		input.AddComponent<DrivingInput>();
		Send(input, "OnAccelPress", "OnReversePress", "OnHandBrakePress");
		Assert.True(DrivingInput.isAccel && DrivingInput.isReverse && DrivingInput.handBrake);
		Send(input, "OnAccelRelease", "OnOnReverseRelease", "OnHandBrakeRelease");
		Assert.False(DrivingInput.isAccel || DrivingInput.isReverse || DrivingInput.handBrake);
	}

	[Fact]
	public void LeftWinsAndReleaseRampsTheOtherSideFromZero() {
		GameObject input = new GameObject("Steering");
		input.AddComponent<DrivingInput>();
		// Both sides are held, and -0.03 after three steps means left goes on at -0.01 a step.
		Send(input, "OnRightPress", "OnLeftPress", "FixedUpdate", "FixedUpdate", "FixedUpdate");
		Assert.Equal(-0.03, DrivingInput.steer, 5);
		// With right still held, one step gives 0.01, so steering restarts from zero rather than
		// from -0.03.
		Send(input, "OnLeftRelease", "FixedUpdate");
		Assert.Equal(0.01, DrivingInput.steer, 5);
		GameObject shown = new GameObject("Shown");
		shown.AddComponent<DrivingInput>();
		// The expected 0 after one step of a freshly added component is checked on the same static
		// steer.
		Send(shown, "FixedUpdate");
		Assert.Equal(0, DrivingInput.steer);
	}

	[Fact]
	public void AdvertisingIdReachesTheSubscribers() {
		GP_AdvertisingIdLoadResult result = null;
		GooglePlayUtils.ActionAdvertisingIdLoaded += res => result = res;
		Environment.SetEnvironmentVariable("ADVERTISING_ID", "abc");
		Environment.SetEnvironmentVariable("LIMIT_AD_TRACKING", "True");
		// Instance makes an object named after the class, and the stub proxy finds that name to
		// deliver its reply.
		GooglePlayUtils.Instance.GetAdvertisingId();
		Assert.True(result.IsSucceeded && result.id == "abc" && result.isLimitAdTrackingEnabled);
		Environment.SetEnvironmentVariable("ADVERTISING_ID", null);
		// With the id unset, the stub sends an empty id, which is expected to come back as a
		// failure.
		GooglePlayUtils.Instance.GetAdvertisingId();
		Assert.False(result.IsSucceeded);
	}

	[Fact]
	public void StorePackagesLineUp() {
		int[] amounts = MetaData.Instance.inappPackegesAmount;
		Assert.All(new[] { amounts.Length, MetaData.inappPackagesPrices.Length, MetaData.PACKAGE_KEYS.Length },
			length => Assert.Equal(MetaData.TOTALPACKAGES, length));
		Assert.Equal("com.jallefen.climbup.pkg1 0.99 200",
			MetaData.PACKAGE_KEYS[0] + " " + MetaData.inappPackagesPrices[0] + " " + amounts[0]);
	}

	[Fact]
	public void CameraDrawsALineFromTheMainPointToEachPoint() {
		DrawLines lines = new GameObject("Lines").AddComponent<DrawLines>();
		lines.points = new[] { new GameObject("A"), new GameObject("B") };
		lines.points[0].transform.position = new Vector3(1, 2, 3);
		lines.points[1].transform.position = new Vector3(4, 5, 6);
		lines.col = new Color(0, 1, 0, 1);
		StringWriter screen = new StringWriter();
		Console.SetOut(screen);
		lines.gameObject.SendMessage("OnPostRender");
		// No line is expected while mainPoint is unset; the new main point then sits at the
		// origin.
		Assert.Empty(screen.ToString());
		lines.mainPoint = new GameObject("Main");
		lines.gameObject.SendMessage("OnPostRender");
		Assert.Equal("line (0, 0, 0) to (1, 2, 3) in RGBA(0, 1, 0, 1)\nline (0, 0, 0) to (4, 5, 6) in RGBA(0, 1, 0, 1)\n",
			screen.ToString());
	}
}
