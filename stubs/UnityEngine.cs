// Plain stand-in for the Unity engine: only the members this project uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class ExecuteInEditMode : Attribute;

public struct Color
{
	public float r, g, b, a;
}

public class Component
{
	internal static List<Component> all = [];
	public GameObject gameObject;

	public static T FindObjectOfType<T>() => all.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component;

public class TextMesh : Component
{
	public Color color;
}

public class SpriteRenderer : Component
{
	public Color color;
}

public class GameObject
{
	List<Component> components = [];

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new() { gameObject = this };
		components.Add(component);
		Component.all.Add(component);
		return component;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public void SendMessage(string methodName)
	{
		foreach (Component component in components)
		{
			// Silently skips components lacking the method; Unity's SendMessage logs an error by
			// default when none receives it.
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}

public static class PlayerPrefs
{
	static Dictionary<string, float> values = [];

	public static bool HasKey(string key) => values.ContainsKey(key);

	public static void SetFloat(string key, float value) => values[key] = value;

	public static float GetFloat(string key) => values.GetValueOrDefault(key);
}

public static class Application
{
	public static bool isEditor, isPlaying;
}

public static class Mathf
{
	/// <summary>
	/// Unity instead scales this tolerance with the operands' size.
	/// </summary>
	public static bool Approximately(float a, float b) => Math.Abs(a - b) < 1e-5f;
}
