using UnityEngine;

/// <summary>
/// The chase behaviour of an instantiated enemy; activation_nevInstan switches it on through
/// enabled once the player attacks.
/// </summary>
public class NevMeshInstan : MonoBehaviour {
}
