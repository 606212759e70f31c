/*
 * The model, camera and scenery state that the showcase and the animation menu store before they
 * change the scene, and that A_Game_Loop restores when they close or are cancelled.
 */

public class Game {

	public static Game current = new Game();

	public SavedModel model = new SavedModel();
	public SavedCamera cam = new SavedCamera();
	public int platform;
	public int background;
	public bool water_is_on;
}

/// <summary>
/// Bone rotations and positions as [bone, axis] rows, one row per bone of ModelCard's table.
/// </summary>
public class SavedModel {

	public int number_of_bones { get { return ModelCard.body_bones.Length; } }
	public float[,] characterBoneRotations = new float[0, 3];
	public float[,] characterBonePositions = new float[0, 3];
}

/// <summary>
/// The camera's position, Euler angles and field of view.
/// </summary>
public class SavedCamera {

	public float[] camPos = new float[3];
	public float[] camRot = new float[3];
	public float fFieldofView;
}
