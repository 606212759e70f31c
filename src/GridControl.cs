/*
 * Sits on Cam_ShowGrid, the camera that draws the grid over the scene: grid level 0 hides the grid,
 * levels 1 to 3 draw it stronger each level.
 */
using UnityEngine;
using UnityEngine.UI;

public class GridControl : MonoBehaviour {

	public void draw_grid() {
		int level = A_Game_Loop.persistant.grid_state;
		GameObject grid = GameObject.Find("obj_grid");
		grid.transform.localScale = level > 0 ? Vector3.one : Vector3.zero;
		grid.GetComponent<Image>().color = new Color(1, 1, 1, level / 3f);
	}

	public void initialize_editscene() {
		GetComponent<Camera>().enabled = true;
		draw_grid();
	}

	public void initialize_drawscene() {
		GetComponent<Camera>().enabled = true;
		draw_grid();
	}

	/// <summary>
	/// Hides the grid and the screenshot button, so the view is clear.
	/// </summary>
	public void disable_grid_and_screenshot_for_screenshot() {
		GetComponent<Camera>().enabled = false;
		GameObject.Find("obj_grid").transform.localScale = Vector3.zero;
		GameObject.Find("btn_SaveScreenshot").transform.localScale = Vector3.zero;
	}
}
