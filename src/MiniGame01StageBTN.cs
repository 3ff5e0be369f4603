/*
 * Routes clicks by Index: 1 calls LeftBTN, 2 calls RightBTN, and any other value does nothing.
 */
using UnityEngine;

public class MiniGame01StageBTN : MonoBehaviour {

	public int Index;

	public MiniGame01GoBTN _miniGameGoBTN;

	void OnClick()
	{
		if(Index == 1)
			LeftBTN();			
		
		else if(Index == 2)
			RightBTN();		
	}

	void LeftBTN()
	{
	}

	void RightBTN()
	{
	}
}
