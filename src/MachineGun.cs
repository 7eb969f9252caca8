/*
 * Runs two timed display sequences as Unity coroutines. The mission-text enumerator is a
 * hand-written state machine. It waits, plays a sound, then steps through states 3 to 43 to type,
 * blink and erase text in the InfoText mesh from Frames, and finally starts the spawner's
 * fadeandload coroutine. HologramCycler shows five renderers one at a time in an endless loop.
 */
using System.Collections;
using Boo.Lang;
using UnityEngine;

public partial class WaveSpawnerTAD : MonoBehaviour
{
	internal sealed partial class MissionTextGenerator : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class MissionTextEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Indexed by _state - 3, so its 41 entries map to states 3 to 43. Entries 15 to 23
			/// toggle a trailing bar, and the last entry clears the text.
			/// </summary>
			private static readonly string[] Frames = new string[]
			{
				"M", "MI", "MIS", "MISS", "MISSI", "MISSION", "MISSION ", "MISSION C", "MISSION CO", "MISSION COM",
				"MISSION COMP", "MISSION COMPL", "MISSION COMPLE", "MISSION COMPLET", "MISSION COMPLETE",
				"MISSION COMPLETE|", "MISSION COMPLETE", "MISSION COMPLETE|", "MISSION COMPLETE", "MISSION COMPLETE|",
				"MISSION COMPLETE", "MISSION COMPLETE|", "MISSION COMPLETE", "MISSION COMPLETE|",
				"MISSION COMPLETE", "MISSION COMPLET", "MISSION COMPLE", "MISSION COMPL", "MISSION COMP",
				"MISSION COM", "MISSION CO", "MISSION C", "MISSION ", "MISSION", "MISSIO", "MISSI", "MISS",
				"MIS", "MI", "M", string.Empty
			};

			public override bool MoveNext()
			{
				switch (_state)
				{
				// State 1 is the finished state, and returning false ends the coroutine.
				case 1:
					return false;
				case 2:
					GameObject.Find("MissionComplete").audio.Play();
					return Yield(3, new WaitForSeconds(5f));
				case 44:
					Spawner.StartCoroutine_Auto(Spawner.fadeandload());
					YieldDefault(1);
					return false;
				default:
					// Any other state outside 3 to 43 waits 4 seconds and then moves to state 2.
					if (_state < 3 || _state > 43)
					{
						return Yield(2, new WaitForSeconds(4f));
					}
					int frame = _state - 3;
					((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = Frames[frame];
					// The blink frames play no click. For example, state 20 gives frame 17, a bar
					// frame, which is silent and waits 0.3 s before state 21.
					bool blinking = frame >= 15 && frame <= 23;
					if (!blinking)
					{
						GameObject.Find("TextClick").audio.Play();
					}
					// Frame 40, the empty text, holds for 2 seconds before state 44 starts the
					// fade.
					float delay = (frame >= 14 && frame <= 23) ? 0.3f : (frame == 40 ? 2f : 0.04f);
					return Yield(_state + 1, new WaitForSeconds(delay));
				}
			}
		}
	}
}
public class HologramCycler : MonoBehaviour
{
	public GameObject hologun1;

	public GameObject hologun2;

	public GameObject hologun3;

	public GameObject hologun4;

	public GameObject hologun5;

	public virtual void Start()
	{
		StartCoroutine_Auto(RepeatLoop());
	}

	/// <summary>
	/// Each gun shows alone for 4 seconds, in order from 1 to 5. The extra null yield adds one
	/// frame before the cycle repeats.
	/// </summary>
	public virtual IEnumerator RepeatLoop()
	{
		while (true)
		{
			hologun1.renderer.enabled = true;
			hologun2.renderer.enabled = false;
			hologun3.renderer.enabled = false;
			hologun4.renderer.enabled = false;
			hologun5.renderer.enabled = false;
			yield return new WaitForSeconds(4f);
			hologun1.renderer.enabled = false;
			hologun2.renderer.enabled = true;
			hologun3.renderer.enabled = false;
			hologun4.renderer.enabled = false;
			hologun5.renderer.enabled = false;
			yield return new WaitForSeconds(4f);
			hologun1.renderer.enabled = false;
			hologun2.renderer.enabled = false;
			hologun3.renderer.enabled = true;
			hologun4.renderer.enabled = false;
			hologun5.renderer.enabled = false;
			yield return new WaitForSeconds(4f);
			hologun1.renderer.enabled = false;
			hologun2.renderer.enabled = false;
			hologun3.renderer.enabled = false;
			hologun4.renderer.enabled = true;
			hologun5.renderer.enabled = false;
			yield return new WaitForSeconds(4f);
			hologun1.renderer.enabled = false;
			hologun2.renderer.enabled = false;
			hologun3.renderer.enabled = false;
			hologun4.renderer.enabled = false;
			hologun5.renderer.enabled = true;
			yield return new WaitForSeconds(4f);
			yield return null;
		}
	}

	public virtual void Main()
	{
	}
}
public class WeaponIndex : MonoBehaviour
{
	/// <summary>
	/// The field is public, so the Inspector can override this starting value of 1.
	/// </summary>
	public int setWeapon = 1;

	public virtual void Main()
	{
	}
}
