using UnityEngine;

public class destroyLight : MonoBehaviour {
	
	private GameObject lights;

	// Use this for initialization
	void Start () {
		lights = GameObject.FindGameObjectWithTag ("Light");
	}
	
	// Update is called once per frame
	void Update () {

	
	}

	/// <summary>
	/// Removes the object tagged "Light" that was found at Start, along with this one.
	/// </summary>
	void OnDestroy() {
		Destroy (lights);
	}

}
