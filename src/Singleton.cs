using UnityEngine;

/// <summary>
/// Gives other scripts the scene's one T.
/// </summary>

public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	public static T Instance => FindObjectOfType<T>();
}
