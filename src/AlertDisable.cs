/*
 * Hides its own GameObject a set number of seconds after each enable.
 */
using UnityEngine;

public class AlertDisable : MonoBehaviour
{
	public float timeToActiveFalse = 4f;

	void OnEnable()
	{
		Invoke ("disableAlert", timeToActiveFalse);
	}
	void disableAlert()
	{
		gameObject.SetActive (false);
	}
}
