/*
 * Seeds a tuning manager with one variable, runs its Awake, then overrides and prints it; then
 * fades a new text's alpha, stepping tweens by hand in 0.1-second ticks.
 */
using System;
using UnityEngine;

GameObject tuning = new();
tuning.AddComponent<OTuneMgr>().m_listTunedVars = [new() { name = "speed", value = 1f }];
tuning.SendMessage("Awake");
OTuneMgr.Instance.SetFloat("speed", 2f);
Console.WriteLine("speed: " + OTuneMgr.Instance.GetFloat("speed"));
TextMesh text = new GameObject().AddComponent<TextMesh>();
OAlphaAnimation fade = text.gameObject.AddComponent<OAlphaAnimation>();
fade.alphaTarget = 0f;
fade.ResetAnimation();
fade.DoAnimation();
while (text.color.a > 0f)
{
	LeanTween.update(0.1f);
	Console.WriteLine("alpha: " + text.color.a);
}
