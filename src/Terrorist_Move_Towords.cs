using UnityEngine;

public class Terrorist_Move_Towords : MonoBehaviour {

	public NavMeshAgent agent;
	public Animator anim;

	Vector3 next_target = Vector3.zero;

	public Transform transform;
	public Transform[] target_pts;
	public float[] invoke_time;
	
	bool move_next_target;
	int current_target_no;
	public float speed;

	// Use this for initialization
	void Start () {
		if(GetComponent<NavMeshAgent>() != null)
		{
			agent = GetComponent<NavMeshAgent>();
		}

		if(GetComponent<Animator>() != null){
			anim = GetComponent<Animator>();
		}

		if(target_pts.Length > 0)
		{
			set_next_target();
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Vector3.zero stands for "no target yet", so a waypoint placed exactly at the world
		// origin is treated as having no target.
		if(next_target == Vector3.zero || move_next_target == false)
		{
			return;
		}

		if(move_next_target)
		{
			if(agent != null){
			agent.speed = speed;
			}
			float dis = Vector3.Distance(transform.position, next_target);

			// A waypoint counts as reached within 0.2 units.
			if(dis < 0.2f)
			{
				print("dis is less ");
				move_next_target = false;
				agent.ResetPath();
				agent.Stop(true);
				if(anim != null){
				anim.SetBool("Run", true);
				}
				// The pause is read from invoke_time at the index of the point just reached. The
				// index is advanced after scheduling, so reaching point 0 waits invoke_time[0] and
				// then heads to point 1. Nothing is scheduled after the last point.
				if(current_target_no + 1 < target_pts.Length)
					Invoke("set_next_target", invoke_time [current_target_no]);
				current_target_no++;
			}
		}
	}

	/// <summary>
	/// Starts the leg to target_pts[current_target_no] and re-arms the per-frame check.
	/// </summary>
	void set_next_target()
	{
		next_target = target_pts [current_target_no].position;
		if(agent == null){
			agent = GetComponent<NavMeshAgent>();
		}
		print("next_target: "+next_target);
		if(agent != null)
		{
			agent.SetDestination(next_target);
			print("agent set des ");
		}
		else
		{
			print("agent is null");
		}
		move_next_target = true;
	}
}
