/*
 * Runs one enemy's repeating attack cycle. PlayTerrositAnim finds the player and, after 2.5
 * seconds, calls InvokeStarter, which schedules CoRoutineStarter after a random delay shortened by
 * the chapter and stage. The coroutine plays a shooting animation selected by terroristType and
 * schedules a damage hit partway through. Afterwards it may reset the enemy's position, moves type
 * 4 along a spline once, and schedules the next round. The cycle stops through
 * DisableAllAnimtionsOnLastBulletHit or GameOver.
 */
using UnityEngine;
using System.Collections;

public class TerroistAnimController : MonoBehaviour {

	GameObject _player;
	Animator _animator;
	bool isPlayerActive=false;
	public int terroristType;
	Vector3 defPos;
	public bool isDie=false;
	bool haveToReset=false;
	PlayerManager _playerManager;
	public GameObject _gunMuzzleFlash;
	bool isGoldenBulletFired=false;
	bool pointnotchange = false;
	bool isRun = false;
	SWS.splineMove myMove;
	/// <summary>
	/// _factor is the number of seconds taken off every random attack delay.
	/// </summary>
	int _chapterNumber, _stageNumber, _factor;
	int delayChoice;
	// Use this for initialization
	void Start () {
        defPos=gameObject.transform.position;
		_animator = gameObject.GetComponent<Animator> ();
        CheckChapterAndStageNumber();
		myMove = gameObject.GetComponent<SWS.splineMove>();

	}
    void CheckChapterAndStageNumber()
    {
        _chapterNumber = MissionController.Instance.selectedMission;
        _stageNumber = MissionController.Instance.selectedLevel;

        // Integer division: chapter 2 stage 5 gives 10 / 3 = 3, and chapter 1 stage 2 gives 2 / 3
        // = 0, so early stages get no shortening.
        _factor = _chapterNumber*_stageNumber/3;
        // Chapter 2 stage 5 is the only combination in which enemies are not moved back to defPos
        // after shooting.
        if (_chapterNumber == 2 && _stageNumber == 5) {
            haveToReset = false;
        } else {
            haveToReset = true;
        }
    }
	/// <summary>
	/// Must be called before attacks can cause damage, because it sets _playerManager, which
	/// Generate_DamageToPlayer checks before applying damage.
	/// </summary>
	public void PlayTerrositAnim()
	{
		_player = GameObject.FindGameObjectWithTag ("Player");
		_playerManager=_player.GetComponent<PlayerManager>();
        isPlayerActive = true;
        StartCoroutine(StartAttacksAfterDelay());
	}
  
    IEnumerator StartAttacksAfterDelay() {
        yield return new WaitForSeconds(2.5f);
        InvokeStarter();
    }
    void CoRoutineStarter() {
        
        // Clears any other pending CoRoutineStarter calls, so overlapping schedules do not start
        // two shooting coroutines at once.
        CancelInvoke("CoRoutineStarter");
        print("CoRoutineStarter");
		StartCoroutine("TerroristAnimCrossFade");
	}
	/// <summary>
	/// A terroristType outside 1 to 4 matches no branch. The coroutine then ends without calling
	/// InvokeStarter, so that enemy fires only once.
	/// </summary>
	IEnumerator TerroristAnimCrossFade()
	{
        print("TerroristAnimCrossFade");
		if (terroristType == 1) {

            _animator.SetBool("CrouchShoot", true);
            Invoke("Generate_DamageToPlayer", 1.0f);
            yield return new WaitForSeconds(4.7f);
			
            // Position is restored only while the enemy is alive, resetting is enabled, and the
            // last bullet has not been fired.
            if (!isDie && haveToReset && !isGoldenBulletFired)
            {
                gameObject.transform.position = defPos;
            }	
			_animator.SetBool ("CrouchShoot",false);
            InvokeStarter();
			
		} else if (terroristType == 2) {

			_animator.SetBool ("LeftShoot",true);
			Invoke("Generate_DamageToPlayer",2.0f);
			yield return new WaitForSeconds(5.2f);

            if (!isDie && haveToReset && !isGoldenBulletFired)
            {
                gameObject.transform.position = defPos;
            }
			_animator.SetBool ("LeftShoot",false);
            InvokeStarter();

		} else if (terroristType == 3) {

            _animator.SetBool("RightShoot", true);
			Invoke("Generate_DamageToPlayer",2.0f);
			yield return new WaitForSeconds(5.2f);
            if (!isDie && haveToReset && !isGoldenBulletFired)
			{
				gameObject.transform.position = defPos;
			}
            _animator.SetBool("RightShoot", false);
            InvokeStarter();
		


		} else if (terroristType == 4) {

            _animator.SetBool("CrouchShoot", true);
            Invoke("Generate_DamageToPlayer", 1.0f);
            yield return new WaitForSeconds(4.7f);
            _animator.SetBool("CrouchShoot", false);
            // The pointnotchange flag limits the spline run to the first cycle. isRun pauses the
            // LookAt in Update while the enemy runs toward the last waypoint.
            if (!isDie && !pointnotchange)
            {
                pointnotchange = true;
                isRun = true;
                Transform[] wayPoints = myMove.pathContainer.waypoints;
                gameObject.transform.LookAt(wayPoints[wayPoints.Length - 1]);
                _animator.SetBool("run", true);
                myMove.StartMove();
                print("move on spline");
                yield return new WaitForSeconds(5.2f);
                _animator.SetBool("run", false);
                isRun = false;
            }
            InvokeStarter();
            
			

		}

	}
    void InvokeStarter() {
        // After the last bullet, a coroutine still running schedules no further attack.
        if (isGoldenBulletFired)
            return;
        delayChoice = Random.Range(0,5);
        if (delayChoice == 0)
        {
            // With a zero-based choice, a 4 to 12 second roll and _factor 3, the next attack comes
            // 1 to 9 seconds after the cycle ends.
            Invoke("CoRoutineStarter", Random.Range(4.0f, 12.0f) - _factor);
        }
        else if (delayChoice == 1)
        {
            Invoke("CoRoutineStarter", Random.Range(3.0f, 11.0f) - _factor);
        }
        else if (delayChoice == 2)
        {
            Invoke("CoRoutineStarter", Random.Range(3.0f, 10.0f) - _factor);
        }
        else if(delayChoice==3){
            Invoke("CoRoutineStarter", Random.Range(2.0f, 9.0f) - _factor);
        }
        else if(delayChoice==4){
            Invoke("CoRoutineStarter", Random.Range(2.0f, 8.0f) - _factor);
        }
        else
        {
            Invoke("CoRoutineStarter", Random.Range(2.0f, 7.0f) - _factor);
        }
    }
	public void DisableAllAnimtionsOnLastBulletHit()
	{
		isGoldenBulletFired = true;
        CancelInvoke("CoRoutineStarter");
        CancelInvoke("Generate_DamageToPlayer");
        // Nothing is scheduled by Invoke("InvokeStarter"), so this cancel has no effect.
        CancelInvoke("InvokeStarter");
		_animator.speed=0;
	}
	void Generate_DamageToPlayer()
	{
		_gunMuzzleFlash.SetActive (true);
		_gunMuzzleFlash.GetComponent<MuzzleFlashDisabler> ().MuzzleFlashOnner ();
		GameObject.Find ("SoundManagerGamePlay").SendMessage("EnemyFiring",SendMessageOptions.DontRequireReceiver);
  	    
		    // Damage is applied only when no PlayerBloodSplatter object exists, so hits that land
		    // while a splatter is still present deal no damage.
		    if (GameObject.FindGameObjectWithTag ("PlayerBloodSplatter") == null) {
			        Instantiate (Resources.Load ("Player_BloodSplatter") , Vector3.zero, Quaternion.Euler (0, 0, 0));
			        if (_playerManager != null) {
				        _playerManager.DamageToPlayer ();
				        _player.GetComponent<GunHanddle> ().PlayCameraShakeAnimation ();
			        }
		        }
	}
	// Update is called once per frame
	void Update () {
		// Keeps the enemy facing the player every frame once attacks have begun, except while it
		// runs along the spline.
		if (isPlayerActive && !isRun) {
			if (_player!=null){
				transform.LookAt(_player.transform);
			}
		}
	}
    public void GameOver() {
        gameObject.transform.position = defPos;
        CancelInvoke("CoRoutineStarter");
        CancelInvoke("Generate_DamageToPlayer");
        Destroy(gameObject);
    }
}
