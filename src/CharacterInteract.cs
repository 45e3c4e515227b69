using UnityEngine;

/// <summary>
/// Holds only a hand Transform, which the harness sets.
/// </summary>
public class CharacterInteract : MonoBehaviour
{
	public Transform handTransform;
}
