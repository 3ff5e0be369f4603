using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Spawner of one pooled prefab (arrows, bullets, effects, floating labels). Each ObjectMake takes an
/// inactive clone (or makes a new one under the pool), places it, restarts it, and the pool hides it
/// again m_fLifeTime seconds later so it can be reused.
/// </summary>
public class ObjectPool : MonoBehaviour
{
	public GameObject g_PoolObject;
	public float m_fLifeTime = 1.5f;

	private List<GameObject> lst_Pool = new List<GameObject>();
	private List<float> lst_MakeTime = new List<float>();

	void Update()
	{
		for (int i = 0; i < lst_Pool.Count; i++)
		{
			if (lst_Pool[i].activeSelf && Time.time - lst_MakeTime[i] >= m_fLifeTime)
			{
				lst_Pool[i].SetActive(false);
			}
		}
	}

	GameObject GetPoolObject(Vector3 _pos)
	{
		int _index = lst_Pool.FindIndex(g => !g.activeSelf);
		if (_index < 0)
		{
			GameObject _new = (GameObject)Instantiate(g_PoolObject);
			_new.transform.parent = transform;
			lst_Pool.Add(_new);
			lst_MakeTime.Add(0f);
			_index = lst_Pool.Count - 1;
		}

		GameObject _obj = lst_Pool[_index];
		lst_MakeTime[_index] = Time.time;
		_obj.transform.localPosition = _pos;
		return _obj;
	}

	// Off then on, so OnEnable of the object runs again.
	void Restart(GameObject _obj, bool _bActive)
	{
		_obj.SetActive(false);
		_obj.SetActive(_bActive);
	}

	// Restarts the object's position tween so that it ends at _pos.
	void RestartTweenPos(GameObject _obj, Vector3 _pos)
	{
		TweenPosition _tween = _obj.GetComponent<TweenPosition>();
		Vector3 _move = _tween.to - _tween.from;
		_tween.from = _pos - _move;
		_tween.to = _pos;
		_tween.ResetToBeginning();
		_tween.enabled = true;
	}

	void SetLabel(GameObject _obj, string _text, string _color)
	{
		UILabel _label = _obj.GetComponent<UILabel>();
		_label.text = _text;
		_label.color = GetLabelColor(_color);
	}

	// The label colours callers name.
	static Color GetLabelColor(string _color)
	{
		switch (_color)
		{
			case "red":		return new Color(1f, 0.2f, 0.2f);
			case "green":	return new Color(0.3f, 1f, 0.3f);
			case "blue":	return new Color(0.3f, 0.6f, 1f);
			case "yellow":	return new Color(1f, 0.95f, 0.3f);
			case "orange":	return new Color(1f, 0.6f, 0.1f);
			case "Cri":		return new Color(1f, 0.45f, 0f);
		}
		return Color.white;
	}

	public void ObjectMake(Vector3 _pos, bool _bActive)
	{
		Restart(GetPoolObject(_pos), _bActive);
	}

	public void ObjectMake(Vector3 _pos, bool _bActive, Vector3 _euler)
	{
		GameObject _obj = GetPoolObject(_pos);
		_obj.transform.localEulerAngles = _euler;
		Restart(_obj, _bActive);
	}

	public void ObjectMake_tweenPos(Vector3 _pos, bool _bActive)
	{
		GameObject _obj = GetPoolObject(_pos);
		Restart(_obj, _bActive);
		RestartTweenPos(_obj, _pos);
	}

	// An enemy bullet flies along _euler and hits the player with its shooter's damage.
	public void ObjectMake_BULLET_Enemy(Vector3 _pos, Vector3 _euler, bool _bActive, myEnemy _enemy)
	{
		GameObject _obj = GetPoolObject(_pos);
		_obj.transform.localEulerAngles = _euler;
		_obj.GetComponent<BossSkillCollider>().Damage = _enemy.Damage;
		Restart(_obj, _bActive);
	}

	public void ObjectMake_LABEL(Vector3 _pos, bool _bActive, string _text)
	{
		ObjectMake_LABEL(_pos, _bActive, _text, "white");
	}

	public void ObjectMake_LABEL(Vector3 _pos, bool _bActive, string _text, string _color)
	{
		GameObject _obj = GetPoolObject(_pos);
		SetLabel(_obj, _text, _color);
		Restart(_obj, _bActive);
	}

	// A label with an item picture.
	public void ObjectMake_LABEL_THUMB(Vector3 _pos, bool _bActive, string _text, string _spriteName)
	{
		GameObject _obj = GetPoolObject(_pos);
		SetLabel(_obj, _text, "white");
		_obj.GetComponent<UISprite>().spriteName = _spriteName;
		Restart(_obj, _bActive);
	}

	// A damage or heal number that floats up from _pos.
	public void ObjectMake_LABEL_TweenPos_Color(Vector3 _pos, string _text, string _color)
	{
		GameObject _obj = GetPoolObject(_pos);
		_obj.transform.position = _pos;
		SetLabel(_obj, _text, _color);
		Restart(_obj, true);

		TweenPosition _tween = _obj.GetComponent<TweenPosition>();
		_tween.from = _obj.transform.localPosition;
		_tween.to = _tween.from + new Vector3(0f, 1.5f, 0f);
		_tween.ResetToBeginning();
		_tween.enabled = true;
	}
}
