using UnityEngine;

/// <summary>
/// Walks the agent toward the target while hunting.
/// </summary>
public class AI : MonoBehaviour {

	public Transform target;
	public UnityEngine.NavMeshAgent agent;
	public Animator AnimatorComponent;
	public bool huntPlayer;

	// Update is called once per frame
	void Update () {
		if (huntPlayer) {
			agent.destination = target.position;
		}
	}
}
