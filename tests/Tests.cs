/*
 * Checks tuned values against stored preferences and a delayed sprite fade against hand-stepped
 * tween time, sharing the stubs' static registries.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void TunedValues()
	{
		PlayerPrefs.SetFloat("stored", 3f);
		GameObject tuning = new();
		var tunedVars = tuning.AddComponent<OTuneMgr>().m_listTunedVars = [new() { name = "stored", value = 1f }, new() { name = "seeded", value = 2f }];
		tuning.SendMessage("Awake");
		// The stored 3 replaces the listed 1 on Awake, while "seeded" has no stored key and keeps
		// its listed 2.
		Assert.Equal(3f, tunedVars[0].value);
		Assert.Equal(2f, OTuneMgr.Instance.GetFloat("seeded"));
		OTuneMgr.Instance.SetFloat("stored", 4f);
		Assert.Equal(4f, OTuneMgr.Instance.GetFloat("stored"));
		Assert.Equal(0f, OTuneMgr.Instance.GetFloat("unknown"));
		Application.isEditor = true;
		tunedVars[1].value = 5f;
		tuning.SendMessage("Update");
		Assert.Equal(5f, PlayerPrefs.GetFloat("seeded"));
	}

	[Fact]
	public void AlphaFade()
	{
		SpriteRenderer sprite = new GameObject().AddComponent<SpriteRenderer>();
		sprite.color = new Color { r = 0.2f, a = 0.5f };
		OAlphaAnimation fade = sprite.gameObject.AddComponent<OAlphaAnimation>();
		fade.alphaTarget = 0f;
		fade.animationDelay = 1f;
		fade.ResetAnimation();
		Assert.Equal(new Color { r = 0.2f, a = 1f }, sprite.color);
		fade.DoAnimation();
		// Delay 1 sets elapsed to -1; this tick brings it to 0, which is not above 0, so alpha
		// stays 1 until the next tick.
		LeanTween.update(1f);
		Assert.Equal(1f, sprite.color.a);
		LeanTween.update(1f);
		Assert.Equal(0f, sprite.color.a);
	}
}
