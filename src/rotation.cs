using UnityEngine;

public partial class rotation : MonoBehaviour {

	public float x;
	public float y;
	public float z;

	public rotation()
	{

	}

	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// Scaled by the frame time, so x, y, z are degrees per second.
		this.transform.Rotate(x * Time.deltaTime, y * Time.deltaTime, z * Time.deltaTime);
	}
}
