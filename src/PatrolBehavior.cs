using UnityEngine;

/// <summary>
/// The enemy's patrol behaviour; activation_nev switches it off through enabled once the player
/// attacks.
/// </summary>
public class PatrolBehavior : MonoBehaviour {
}
