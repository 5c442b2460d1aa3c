using UnityEngine;

public class test : MonoBehaviour {
	NavMeshAgent agent;
	/// <summary>
	/// This public field hides Component.transform, so the agent goes to whatever transform is
	/// assigned here.
	/// </summary>
	public Transform transform;
	// Use this for initialization
	void Start () {
		agent = GetComponent<NavMeshAgent>();
		agent.SetDestination(transform.position);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
