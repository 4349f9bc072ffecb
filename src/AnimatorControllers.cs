/*
 * On scene start, sets this object's Animator bools from the saved SelectLevel value, so the
 * character starts in a pose chosen for that level.
 */
using UnityEngine;

public class AnimatorControllers : MonoBehaviour 
{
	public Animator anim;
	// Use this for initialization
	void Start () 
	{
		// Replaces any Animator assigned in the Inspector with the one on this GameObject.
		anim = GetComponent<Animator>();
		if (PlayerPrefs.GetInt ("SelectLevel") == 0) {
			anim.SetBool ("IDleWalk", false);
			anim.SetBool ("IDleRun", true);
		}
		if (PlayerPrefs.GetInt ("SelectLevel") == 1) {
			anim.SetBool ("IDleWalk", false);
			anim.SetBool ("BombFixing", true);
		}
		if (PlayerPrefs.GetInt ("SelectLevel") == 3) {
			anim.SetBool ("IDleWalk", false);
			anim.SetBool ("BombFixing", true);
		}
		// Covers levels 7, 8 and 9. Levels 2, 4 to 6 and 12 or higher match no branch and keep the
		// controller's default parameters.
		if (PlayerPrefs.GetInt ("SelectLevel") >= 7 && PlayerPrefs.GetInt ("SelectLevel") < 10) {
			anim.SetBool ("IDleWalk", false);
			anim.SetBool ("BombFixing", true);
		}
		if (PlayerPrefs.GetInt ("SelectLevel") == 10) {
			anim.SetBool ("IDleWalk", true);
		}
		if (PlayerPrefs.GetInt ("SelectLevel") == 11) {
			anim.SetBool ("IDleWalk", false);
			anim.SetBool ("BombFixing", true);
		}
	}
}
