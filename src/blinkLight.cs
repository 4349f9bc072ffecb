using UnityEngine;

public class blinkLight : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Toggles the light once a second, starting one second after Start, so the light shows for
		// one second and is off for the next.
		InvokeRepeating ("blink", 1f, 1f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void blink (){

		// Looks up the Light on every toggle; the object must carry a Light component.
		this.gameObject.GetComponent<Light> ().enabled = !this.gameObject.GetComponent<Light> ().enabled;
	}
}
