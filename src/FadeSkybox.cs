/*
 * Fades the skybox material's _FadeRate back and forth between 0 and 1. The timer gains 0.2 per
 * second, so each way takes five seconds.
 */
using UnityEngine;

// This script fades from one skybox to another.
public class FadeSkybox : MonoBehaviour
{
	private Material skyBoxMat;

	private float timer;

	// Use this for initialization
	void Start ()
	{
		skyBoxMat = RenderSettings.skybox;

		timer = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{
		timer += Time.deltaTime * 0.2f;

		float fadeVal = Mathf.PingPong( timer, 1 );
		skyBoxMat.SetFloat( "_FadeRate", fadeVal );
	}
}
