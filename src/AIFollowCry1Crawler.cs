using UnityEngine;

/// <summary>
/// A crawler's chase, which the spawner switches on when the enemy joins its wave.
/// </summary>
public class AIFollowCry1Crawler : MonoBehaviour
{
}
