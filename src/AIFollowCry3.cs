using UnityEngine;

/// <summary>
/// An enemy's chase, which the spawner switches on when the enemy joins its wave.
/// </summary>
public class AIFollowCry3 : MonoBehaviour
{
}
