/*
 * Plays surface-dependent footstep sounds for a Rigidbody-driven character while it stays in
 * contact with colliders. Each physics contact callback reads the RigidController's grounded flag,
 * the body's speed and the touched object's tag, then starts a coroutine that plays a random clip
 * from the matching array. A shared step flag gates all of these coroutines, so only one clip can
 * start per step interval.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]
public class FootStepsRigidbody : MonoBehaviour 
{
	/// <summary>
	/// Clip sets chosen by the touched object's tag. Each array needs at least one clip, because an
	/// index from 0 up to Length - 1 is read from it.
	/// </summary>
	public AudioClip[] concrete;
	public AudioClip[] wood;
	public AudioClip[] dirt;
	public AudioClip[] metal;
	
	/// <summary>
	/// Cleared as soon as a step coroutine starts and set again once its wait ends. Every trigger
	/// condition below requires it to be true.
	/// </summary>
	bool step = true;
	/// <summary>
	/// Seconds that step stays false after a clip starts, which sets the cadence. 0.45 s gives
	/// about two walking steps per second.
	/// </summary>
	public float audioStepLengthWalk = 0.45f;
	public float audioStepLengthRun = 0.25f;
	/// <summary>
	/// Walking plays when speed is strictly between walkSpeed - 2 and walkSpeed + 2, which is 6 to
	/// 10 by default. Running plays above runSpeed - 2, which is 10 by default. Exactly 10, or
	/// anything below 6, plays nothing.
	/// </summary>
	public float walkSpeed = 8.0f;
	public float runSpeed = 12.0f;
	
	
	/// <summary>
	/// Called on every physics step for each collider still touching. It needs a RigidController on
	/// the same GameObject, because that component's grounded flag is read on every branch.
	/// </summary>
	void OnCollisionStay(Collision col)
	{
		RigidController rb_controller = (RigidController)GetComponent(typeof(RigidController)) as RigidController;
		// Concrete and Untagged tags share these two branches. Because && binds tighter than ||,
		// each side repeats its own grounded test. The else-if lets walking win over running if
		// the two bands are set to overlap.
		if((rb_controller.grounded == true) &&
			((this.rigidbody.velocity.magnitude  > (this.walkSpeed-2) && this.rigidbody.velocity.magnitude < (this.walkSpeed+2)) && (col.gameObject.tag == "Concrete") && (this.step == true)) ||
			((rb_controller.grounded == true) && 
			(this.rigidbody.velocity.magnitude  < (this.walkSpeed+2) && this.rigidbody.velocity.magnitude > (this.walkSpeed-2)) && (col.gameObject.tag == "Untagged") && (this.step == true))
			)StartCoroutine(WalkOnConcrete());
		else if((rb_controller.grounded == true) && 
			((this.rigidbody.velocity.magnitude  > (this.runSpeed-2)) && (col.gameObject.tag == "Concrete") && (this.step == true)) || 
			((rb_controller.grounded == true) && 
			(this.rigidbody.velocity.magnitude  > (this.runSpeed-2)) && (col.gameObject.tag == "Untagged") && (this.step == true))
			)StartCoroutine(RunOnConcrete());
			
		// The remaining surfaces use separate nested ifs rather than else-if, so the step flag
		// alone keeps a walk and a run clip from both starting.
		if(rb_controller.grounded == true)
		if (this.rigidbody.velocity.magnitude  > (this.walkSpeed-2))
		if ((this.rigidbody.velocity.magnitude  < (this.walkSpeed+2)) && (col.gameObject.tag == "Wood") && (this.step == true))		
			StartCoroutine(WalkOnWood());
		if (rb_controller.grounded == true)
		if ((this.rigidbody.velocity.magnitude  > (this.runSpeed-2)) && (col.gameObject.tag == "Wood") && (this.step == true))
			StartCoroutine(RunOnWood());
			
		if(rb_controller.grounded == true)
		if (this.rigidbody.velocity.magnitude  > (this.walkSpeed-2))
		if ((this.rigidbody.velocity.magnitude  < (this.walkSpeed+2)) && (col.gameObject.tag == "Dirt") && (this.step == true))
			StartCoroutine(WalkOnDirt());
		if (rb_controller.grounded == true)
		if ((this.rigidbody.velocity.magnitude  > (this.runSpeed-2)) && (col.gameObject.tag == "Dirt") && (this.step == true))
			StartCoroutine(RunOnDirt());
			
		if (rb_controller.grounded == true)
		if (this.rigidbody.velocity.magnitude  > (this.walkSpeed-2))
		if ((this.rigidbody.velocity.magnitude  < (this.walkSpeed+2)) && (col.gameObject.tag == "Metal") && (this.step == true))	
			StartCoroutine(WalkOnMetal());
		if (rb_controller.grounded == true)
		if ((this.rigidbody.velocity.magnitude  > (this.runSpeed-2)) && (col.gameObject.tag == "Metal") && (this.step == true))
			StartCoroutine(RunOnMetal());
			
		if (rb_controller.grounded == true)
		if (this.rigidbody.velocity.magnitude  > (this.walkSpeed-2))
		if ((this.rigidbody.velocity.magnitude < (this.walkSpeed+2)) && (col.gameObject.tag == "Metal") && (this.step == true))	
			StartCoroutine(WalkOnUntagged());
		if (rb_controller.grounded == true)
		if ((this.rigidbody.velocity.magnitude > (this.runSpeed-2)) && (col.gameObject.tag == "Untagged") && (this.step == true))
			StartCoroutine(RunOnUntagged());				
	}
	
	/// <summary>
	/// StartCoroutine runs this body up to the first yield at once, so step is already false before
	/// any later check in the same callback.
	/// </summary>
	IEnumerator WalkOnConcrete()
	{	
		this.step = false;
		// The integer overload of Random.Range excludes its upper bound, so the index always falls
		// inside the array.
		audio.clip = concrete[Random.Range(0, concrete.Length)];
		audio.volume = 0.03f;
		audio.Play();
		yield return new WaitForSeconds(this.audioStepLengthWalk);
		this.step = true;
	}
	
	IEnumerator RunOnConcrete()
	{
		this.step = false;
		audio.clip = concrete[Random.Range(0, concrete.Length)];
		audio.volume = 0.07f;
		audio.Play();
		yield return new WaitForSeconds(this.audioStepLengthRun);
		this.step = true;
	}
	
	IEnumerator WalkOnWood()
	{
		this.step = false;
		audio.clip = wood[Random.Range(0, wood.Length)];
		audio.volume = 0.03f;
		audio.Play();
		yield return new WaitForSeconds(this.audioStepLengthWalk);
		this.step = true;
	}
	
	IEnumerator RunOnWood()
	{
		this.step = false;
		audio.clip = wood[Random.Range(0, wood.Length)];
		audio.volume = 0.07f;
		audio.Play();
		yield return new WaitForSeconds(this.audioStepLengthRun);
		this.step = true;
	}
	
	IEnumerator WalkOnDirt()
	{
		this.step = false;
		audio.clip = dirt[Random.Range(0, dirt.Length)];
		audio.volume = 0.3f;
		audio.Play();
		yield return new WaitForSeconds(this.audioStepLengthWalk);
		this.step = true;
	}
	
	IEnumerator RunOnDirt()
	{
		this.step = false;
		audio.clip = dirt[Random.Range(0, dirt.Length)];
		audio.volume = 0.03f;
		audio.Play();
		yield return new WaitForSeconds(this.audioStepLengthRun);
		this.step = true;
	}
	
	/// <summary>
	/// Untagged surfaces reuse the dirt clips at louder volumes than the dirt coroutines use.
	/// </summary>
	IEnumerator WalkOnUntagged()
	{
		this.step = false;
		audio.clip = dirt[Random.Range(0, dirt.Length)];
		audio.volume = 0.4f;
		audio.Play();
		yield return new WaitForSeconds(this.audioStepLengthWalk);
		this.step = true;
	}
	
	IEnumerator RunOnUntagged()
	{
		this.step = false;
		audio.clip = dirt[Random.Range(0, dirt.Length)];
		audio.volume = 0.5f;
		audio.Play();
		yield return new WaitForSeconds(this.audioStepLengthRun);
		this.step = true;
	}
	
	IEnumerator WalkOnMetal()
	{
		this.step = false;
		audio.clip = metal[Random.Range(0, metal.Length)];
		audio.volume = 0.03f;
		audio.Play();
		yield return new WaitForSeconds(this.audioStepLengthWalk);
		this.step = true;
	}
	
	IEnumerator RunOnMetal()
	{
		this.step = false;
		audio.clip = metal[Random.Range(0, metal.Length)];
		audio.volume = 0.07f;
		audio.Play();
		yield return new WaitForSeconds(this.audioStepLengthRun);
		this.step = true;
	}
}
