// Small working replacement for the LeanTween library: only the members this project uses.
using System;
using System.Collections.Generic;
using UnityEngine;

public class LTDescr
{
	public TextMesh text;
	public SpriteRenderer sprite;
	public float from, to, time, elapsed;

	public LTDescr setDelay(float delay)
	{
		elapsed = -delay;
		return this;
	}
}

public static class LeanTween
{
	static List<LTDescr> tweens = [];

	public static LTDescr alpha(GameObject gameObject, float to, float time)
	{
		LTDescr tween = new() { text = gameObject.GetComponent<TextMesh>(), sprite = gameObject.GetComponent<SpriteRenderer>(), to = to, time = time };
		tween.from = tween.text?.color.a ?? tween.sprite?.color.a ?? to;
		tweens.Add(tween);
		return tween;
	}

	/// <summary>
	/// Advances every tween by the given seconds; the real LeanTween.update takes no argument and
	/// reads the frame time itself.
	/// </summary>
	public static void update(float deltaTime)
	{
		foreach (LTDescr tween in tweens)
		{
			tween.elapsed += deltaTime;
			if (tween.elapsed > 0f)
			{
				float alpha = tween.from + (tween.to - tween.from) * Math.Min(1f, tween.elapsed / tween.time);
				if (tween.text != null)
				{
					tween.text.color.a = alpha;
				}
				if (tween.sprite != null)
				{
					tween.sprite.color.a = alpha;
				}
			}
		}
		tweens.RemoveAll(tween => tween.elapsed >= tween.time);
	}
}
