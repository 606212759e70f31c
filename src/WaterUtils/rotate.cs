/*
 * Turns the object every frame by rotVec degrees per second around its local axes; rotVec is set
 * in the inspector.
 */
using UnityEngine;

namespace WaterUtils
{
	public class rotate : MonoBehaviour
	{

		[SerializeField]
		private Vector3 rotVec;

		// Use this for initialization
		void Start ()
		{

		}
	
		// Update is called once per frame
		void Update ()
		{
			Vector3 frameRot = rotVec * Time.deltaTime;
			transform.Rotate( frameRot.x, frameRot.y, frameRot.z );
		}
	}
}
