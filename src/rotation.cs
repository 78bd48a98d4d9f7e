using UnityEngine;

public partial class rotation : MonoBehaviour {

	public rotation()
	{

	}

	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// Rotate adds these degrees every frame, so spin speed depends on frame rate.
		this.transform.Rotate(x, y, z);
	}
}
