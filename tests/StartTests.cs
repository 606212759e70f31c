// The start: the card fills the main menu, a picker button loads its model into the play scene and
// A_Game_Loop takes it over; and the example host's answer to a card it does not know.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class StartTests : SceneTest {

	static string Material(string body_part) {
		// The first material of the named body part's skinned mesh renderer.
		return GameObject.Find(body_part).GetComponent<SkinnedMeshRenderer>().materials[0].name;
	}

	[Fact]
	public void Picking_a_model_loads_it_and_reaches_edit_mode() {
		ModelCard.open_main_menu(PlayScene.Load("zElephantCard"));
		// These buttons are hidden first so the checks below show that picking a model brings them
		// back.
		foreach (string button in new[] { "btn_animation", "btn_draw_edit", "btn_light_0" }) GameObject.Find(button).transform.localScale = Vector3.zero;
		GameObject.Find("btn_model_select_1").GetComponent<Button>().onClick.Invoke();
		A_Game_Loop loop = A_Game_Loop.persistant;
		Assert.True(loop.player_loaded);
		Assert.Equal(1, loop.selected_model_id);
		// The pick moves to the play scene, build index 1.
		Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
		Assert.True(Shown("btn_animation"));
		Assert.True(Shown("btn_draw_edit"));
		Assert.True(Shown("btn_light_0"));
		Assert.Equal("Draw", Text("lbl_draw_edit"));
		BodyMove model = Private<BodyMove>(loop, "player");
		Assert.Equal("3dx_SHP_BabyElephant(Clone)", model.gameObject.name);
		// The model stands at the card's starting position, turned 270 degrees about y.
		Assert.Equal(ModelCard.starting_position, model.transform.position);
		Assert.Equal(270f, model.transform.eulerAngles.y, 2);
		Assert.Equal("Baby Elephant", ModelCard.model_name);
		Assert.Equal(29, ModelCard.number_of_clips);
		Assert.Equal("mat_baby_elephant_cartoongrey", Material("BABY_ELEPHANT_SHP"));

		// A second start in the same test loads the bear in place of the elephant and reaches edit
		// mode again, with its own model, material and origin bone.
		loop = StartModel("zBearCard", 0);
		Assert.True(loop.player_loaded);
		Assert.Equal("Draw", Text("lbl_draw_edit"));
		model = Private<BodyMove>(loop, "player");
		Assert.Equal("3dx_brownbear(Clone)", model.gameObject.name);
		Assert.Equal(ModelCard.starting_position, model.transform.position);
		Assert.Equal("mat_bear_normal", Material("BearMiddlePoly"));
		Assert.Equal("Spine.2", loop.model_origin.name);
	}

	[Fact]
	public void An_unknown_model_id_starts_on_the_default_values() {
		// Model id 5 lies past the bear card's models, so the load falls back to the default name,
		// a single Root bone and the default model.
		A_Game_Loop loop = StartModel("zBearCard", 5);
		Assert.True(loop.player_loaded);
		Assert.Equal(5, loop.selected_model_id);
		Assert.Equal("Model", ModelCard.model_name);
		Assert.Equal(new[] { "Root" }, ModelCard.body_bones);
		Assert.Equal("default_model(Clone)", Private<BodyMove>(loop, "player").gameObject.name);
		Assert.Equal("Root", loop.model_origin.name);
		Assert.Equal("Draw", Text("lbl_draw_edit"));
	}

	[Fact]
	public void The_example_answers_an_unknown_card_with_one_line_and_exit_code_1() {
		// Console output is captured in a string writer and restored in finally so the exact line
		// Main prints can be compared.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		int code;
		try {
			code = Program.Main(new[] { "zNoSuchCard" });
		} finally {
			Console.SetOut(console);
		}
		// An unknown card gives exit code 1 and one line naming it.
		Assert.Equal(1, code);
		Assert.Equal("No card named zNoSuchCard" + Environment.NewLine, output.ToString());
	}
}
