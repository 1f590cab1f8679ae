/*
 * Keeps named float tuning values persisted in PlayerPrefs. On Awake, keys that are missing are
 * seeded from the list's defaults, then every entry is reloaded from PlayerPrefs. SetFloat updates
 * both the entry and PlayerPrefs, while GetFloat reads PlayerPrefs only for listed names and
 * returns 0 otherwise.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class OTunedVariable
{
    public string name;
    public float value;
}


[ExecuteInEditMode]
public class OTuneMgr : Singleton<OTuneMgr>
{
	public List<OTunedVariable> m_listTunedVars;
	public float m_tunedOffset = 0.2f;

	void Awake()
	{
		foreach (var tunedVar in m_listTunedVars)
		{
			if (!PlayerPrefs.HasKey(tunedVar.name))
			{
				PlayerPrefs.SetFloat(tunedVar.name, tunedVar.value);
			}
		}
			
		foreach (var tunedVar in m_listTunedVars)
		{
			tunedVar.value = PlayerPrefs.GetFloat(tunedVar.name);
		}
	}

	public void SetFloat(string name, float value)
	{
		foreach (var tunedVar in m_listTunedVars)
		{
			if (tunedVar.name == name)
			{
				tunedVar.value = value;
				PlayerPrefs.SetFloat(tunedVar.name, tunedVar.value);
			}
		}
	}

	public float GetFloat(string name)
	{
		foreach (var tunedVar in m_listTunedVars)
		{
			if (tunedVar.name == name)
			{
				return PlayerPrefs.GetFloat(name);
			}
		}

		return 0f;
	}

	#region Editor monitoring

	void Update()
	{
		if (Application.isEditor && Application.isPlaying == false)
		{
			foreach (var tunedVar in m_listTunedVars)
			{
				// In the editor outside play mode, an inspector edit that differs from the stored
				// value is written out; otherwise the stored value is copied back.
				if (Mathf.Approximately(PlayerPrefs.GetFloat(tunedVar.name), tunedVar.value) == false )
				{
					PlayerPrefs.SetFloat(tunedVar.name, tunedVar.value);
				}
				else
				{
					tunedVar.value = PlayerPrefs.GetFloat(tunedVar.name);
				}
			}
		}
	}

	#endregion
}
