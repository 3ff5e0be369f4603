/*
 * Forwards a click to the manager, passing this button's configured index.
 */
using UnityEngine;

public class DictionaryBTN : MonoBehaviour {

	public int		Index;
	public DictionaryManager _dictManager;
	void OnClick()
	{
		_dictManager.ButtonSelect(Index);
	}
}
