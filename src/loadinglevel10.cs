using UnityEngine;

public partial class loadinglevel10 : MonoBehaviour 
{

	public float countdown;

	public loadinglevel10()
	{

	}

	
	// Update is called once per frame
	public virtual void Update () 
	{
		countdown -= Time.deltaTime;
		// The load call repeats each frame until the scene changes.
		if(countdown <= 0 )
			Application.LoadLevel("SceneGame level 10");
		
	}
}
