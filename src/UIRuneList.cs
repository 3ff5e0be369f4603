using UnityEngine;

// The rune list of the rune window (UIRuneManager._runList): its buttons are the UIRune_BTN children.
public class UIRuneList : MonoBehaviour
{
	// marks the selected rune's button
	public void ButtonSelect(int _index)
	{
		foreach (UIRune_BTN button in GetComponentsInChildren<UIRune_BTN>(true))
		{
			button.g_SelectImage.SetActive(button.Index == _index);
		}
	}
}
