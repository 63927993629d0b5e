using UnityEngine;

/// <summary>
/// The enemy's chase behaviour; the activation scripts switch it on through enabled once the player
/// attacks.
/// </summary>
public class NevMesh : MonoBehaviour {
}
