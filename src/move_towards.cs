/*
 * Walks a NavMeshAgent through target_pts in order, pausing at each point for its invoke_time
 * entry and then resuming through an Invoke of set_next_target. A walker with having_protocol
 * instead stops at points flagged in wait_for_officer until end_protocol is called.
 */
using UnityEngine;

public class move_towards : MonoBehaviour {
	
	NavMeshAgent agent;
	Animator anim;
	bool move_to_next_target;
	int current_target_no;

	bool waiting_for_officer;

	public enum entity_type{
		is_human,
		is_vehicle
	}

	public enum can_game_end{
		yes,
		no
	}

	public entity_type type_of_entity;
	public can_game_end game_ending_power;

	public float[] invoke_time;
	public Transform[] target_pts;
	Vector3 next_target = Vector3.zero;

	public GameObject[] enemy_obj;

	public bool having_protocol;
	public bool giving_protocol;
	public bool[] wait_for_officer;

	// make a new one
	public bool can_create_new;
	public GameObject new_prefab;

	public bool is_blind_birth;
	Transform start_point;
	Transform end_point;
	public bool is_dancing_enemy;
	public float speed = 1.5f;
	
	void OnDisable()
	{
		CancelInvoke("set_next_target");
	}
	
	void Awake()
	{
		// A blind-birth walker takes its path from the start_point and end_point tags, jumps to
		// the start, and gets zero pauses from the fresh invoke_time array; if either tag is
		// missing it is destroyed.
		if(is_blind_birth)
		{
			if(GameObject.FindGameObjectWithTag("start_point") != null)
			{
				start_point = GameObject.FindGameObjectWithTag("start_point").transform;
			}
			if(GameObject.FindGameObjectWithTag("end_point") != null)
			{
				end_point = GameObject.FindGameObjectWithTag("end_point").transform;
			}

			if(start_point != null && end_point != null)
			{
				invoke_time = new float[2];
				target_pts = new Transform[]{start_point, end_point};
				transform.position = start_point.position;
			}
			else
			{
				Destroy(gameObject);
			}
		}
	}

	// Use this for initialization
	void Start () {
	
		if(agent == null)
		{
			agent = GetComponent<NavMeshAgent>();
		}
		
		if(type_of_entity == entity_type.is_human && GetComponent<Animator>() != null){
			anim = GetComponent<Animator>();
			anim.SetFloat("Speed",0.2f);
			print ("speed");
		}
		
		if(target_pts.Length > 0)
		{
			set_next_target();
		}

		// With no enemies assigned, the array is sized to one empty slot per target point.
		if(enemy_obj.Length == 0)
		{
			enemy_obj = new GameObject[target_pts.Length];
		}

	}

	// Update is called once per frame
	void Update () {
	
		// Vector3.zero doubles as "no target yet", so a point placed exactly at the world origin
		// is never approached here.
		if(next_target == Vector3.zero || move_to_next_target == false)
		{
			return;
		}
		
		if(move_to_next_target)
		{
			agent.speed = speed;
			float dis = Vector3.Distance(transform.position, next_target);
			
			if(dis <= 0.2f)
			{
				move_to_next_target = false;

				// At the last point nothing is scheduled and the index is not advanced, so the
				// walker stays there.
				if(current_target_no + 1 < target_pts.Length)
				{
					agent.ResetPath();
					agent.Stop(true);

					// The wait uses the index of the point just reached. For example, reaching
					// point 1 waits invoke_time[1] before point 2.
					// A walker with a protocol waits at an officer's point until end_protocol.
					waiting_for_officer = having_protocol && wait_for_officer [current_target_no];
					if(!waiting_for_officer)
						Invoke("set_next_target", invoke_time [current_target_no]);
					current_target_no++;
				}

			}
		}
	}
	
	public void set_next_target()
	{
		next_target = target_pts [current_target_no].position;
		if(agent == null){
			agent = GetComponent<NavMeshAgent>();
		}

		if(agent != null)
		{
			agent.SetDestination(next_target);
		}
		else
		{
			print("agent is null");
		}
		move_to_next_target = true;
		
		if(type_of_entity == entity_type.is_human){
			// Only humans are turned at once to face the new point.
			transform.LookAt(next_target);
		}
		agent.speed = speed;
	}

	// for someone who need a protocol
	public void end_protocol()
	{
		// The index was already advanced on arrival, so this resumes toward the following point;
		// calls while not waiting do nothing.
		if(waiting_for_officer)
		{
			waiting_for_officer = false;
			set_next_target ();
		}
	}
}
