/*
 * Bobs the object up to one unit above and below its start position, with each instance starting
 * at a random phase.
 */
using UnityEngine;

namespace WaterUtils
{
	public class ObjUpDown : MonoBehaviour
	{
		private Vector3 defPos;

		private float timer;

		private void Start()
		{
			defPos = transform.position;
			timer = Random.value * 10;
		}

		private void Update()
		{
			timer += Time.deltaTime;
			transform.position = defPos + Vector3.up * Mathf.Sin( timer * 1 ) * 1;

		}
	}
}
