using UnityEngine;

/// <summary>
/// Base of the tween animations.
/// </summary>

public abstract class OAnimation : MonoBehaviour
{
	public float animationDuration = 1.0f;
	public float animationDelay = 0.0f;

	public abstract void ResetAnimation();

	public abstract void DoAnimation();

	/// <summary>Applies the settings that every animation shares to the tween.</summary>
	protected LTDescr ApplyBaseSettings(LTDescr tween) => tween.setDelay(animationDelay);
}
