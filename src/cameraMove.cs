/*
 * Mouse-look fly camera: mouse motion adds to running yaw and pitch angles each frame, and the
 * Vertical and Horizontal axes move it along its own facing.
 */
using UnityEngine;

public partial class cameraMove : MonoBehaviour 
{

	public float rSpeed;
	public float mSpeed;
	private float X;
	private float Y;

	// Use this for initialization
	public cameraMove()
	{
		rSpeed = 3;
		mSpeed = 20;
	}

	// Update is called once per frame
	public virtual void Update() 
	{
		X += Input.GetAxis("Mouse X") * rSpeed;
		Y += Input.GetAxis("Mouse Y") * rSpeed;
		this.transform.localRotation = Quaternion.AngleAxis(X, Vector3.up);
		// Multiplied after the yaw, so pitch tilts about the already-turned axis.
		this.transform.localRotation *= Quaternion.AngleAxis(Y, Vector3.left);
		// Scaled by frame time, so a full axis of 1 at mSpeed 20 moves 20 units per second.
		this.transform.position += this.transform.forward * mSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
		this.transform.position += this.transform.right * mSpeed* Input.GetAxis("Horizontal") * Time.deltaTime;
	}
}
