// The small behaviours, run through the stand-in's frames.
using UnityEngine;
using WaterUtils;
using Xunit;

public class BehaviourTests : SceneTest {

	[Fact]
	public void FadeSkybox_moves_the_fade_rate_up_to_one_and_back_down() {
		Engine.Reset();
		new GameObject("Sky").AddComponent<FadeSkybox>();
		// A zero-length first frame, so the timed frames below start from a fade rate of 0.
		Engine.Frame(0);
		Engine.Frame(2.5f);
		// The rate is 0.5 after 2.5 s and 1 after 5 s, so it rises 0.2 a second. Once at 1 it
		// turns, and one more second takes it down by the same 0.2 to 0.8.
		Assert.Equal(0.5f, RenderSettings.skybox.GetFloat("_FadeRate"), 3);
		Engine.Frame(2.5f);
		Assert.Equal(1f, RenderSettings.skybox.GetFloat("_FadeRate"), 3);
		Engine.Frame(1f);
		Assert.Equal(0.8f, RenderSettings.skybox.GetFloat("_FadeRate"), 3);
	}

	[Fact]
	public void ObjUpDown_bobs_within_one_unit_of_its_start() {
		Engine.Reset();
		GameObject bob = new GameObject("Buoy");
		bob.transform.position = new Vector3(2, 5, 3);
		bob.AddComponent<ObjUpDown>();
		float lowest = 5, highest = 5;
		// 200 frames of 0.05 s cover 10 s. x and z must never move, while y has to come within 0.1
		// of both 4 and 6, one unit either side of the start at 5.
		for (int i = 0; i < 200; i++) {
			Engine.Frame(0.05f);
			Assert.Equal(2f, bob.transform.position.x);
			Assert.Equal(3f, bob.transform.position.z);
			lowest = Mathf.Min(lowest, bob.transform.position.y);
			highest = Mathf.Max(highest, bob.transform.position.y);
		}
		Assert.InRange(lowest, 4f, 4.1f);
		Assert.InRange(highest, 5.9f, 6f);
	}

	[Fact]
	public void rotate_turns_by_rotVec_degrees_a_second() {
		Engine.Reset();
		GameObject spinner = new GameObject("Spinner");
		rotate spin = spinner.AddComponent<rotate>();
		// rotVec is private, so it is set by reflection. At 90 degrees a second, each half-second
		// frame adds 45.
		typeof(rotate).GetField("rotVec", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(spin, new Vector3(0, 90, 0));
		Engine.Frame(0);
		Engine.Frame(0.5f);
		Assert.Equal(45f, spinner.transform.eulerAngles.y, 2);
		Engine.Frame(0.5f);
		Assert.Equal(90f, spinner.transform.eulerAngles.y, 2);
	}
}
