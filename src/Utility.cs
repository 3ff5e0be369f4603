using UnityEngine;

/// <summary>
/// Small helpers: number formatting, percent rolls, button state, text cutting and the request encoding.
/// </summary>
public class Utility
{
	// 1234567 -> "1,234,567"
	public static string SetComma(int _value)
	{
		return _value.ToString("#,##0", System.Globalization.CultureInfo.InvariantCulture);
	}

	// true with a chance of _prob percent.
	public static bool bProbability(int _prob)
	{
		return Random.Range(0, 100) < _prob;
	}

	public static void ButtonEnable(GameObject _button)
	{
		SetButtonState(_button, true);
	}

	public static void ButtonDisable(GameObject _button)
	{
		SetButtonState(_button, false);
	}

	// A disabled button takes no touches and is drawn grey.
	static void SetButtonState(GameObject _button, bool _bEnable)
	{
		BoxCollider _collider = _button.GetComponent<BoxCollider>();
		if (_collider != null)
		{
			_collider.enabled = _bEnable;
		}

		UISprite _sprite = _button.GetComponent<UISprite>();
		if (_sprite != null)
		{
			_sprite.color = _bEnable ? Color.white : new Color(0.5f, 0.5f, 0.5f, 1f);
		}
	}

	// Cuts a text to _length characters and marks the cut with "...".
	public static string StringCut(string _text, int _length)
	{
		if (_text.Length <= _length)
		{
			return _text;
		}
		return _text.Substring(0, _length) + "...";
	}

	// The request parameters travel URL-encoded as one value.
	public static string EncodeData(string _data)
	{
		return System.Uri.EscapeDataString(_data);
	}
}
