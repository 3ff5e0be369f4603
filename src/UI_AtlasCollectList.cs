/*
 * Each time the list is enabled, it hides the new notice and removes the cover image from every
 * rock and tree slot that the shared m_iAtlasCollectState table marks as collected.
 */
using UnityEngine;

public class UI_AtlasCollectList : MonoBehaviour
{
	public	GameObject	g_CollectNewNotice;

	public	GameObject[]	g_RockBackImage	= new GameObject[11];
	public	GameObject[]	g_TreeBackImage	= new GameObject[11];

	void OnEnable()
	{
		g_CollectNewNotice.SetActive( false);

		InitAtlasCollectList();
	}

	void InitAtlasCollectList()
	{
		// Rock state slots 1 to 10 match image indexes directly, so image 0 is never touched.
		for( int i = 1; i < g_RockBackImage.Length; i++)
		{
			if( WebLink_Character.Instance.m_iAtlasCollectState[i] >= 1 )
			{
				g_RockBackImage[i].SetActive( false);
			}
		}
		// Tree states start at slot 50, so slot 53 uncovers g_TreeBackImage[3].
		for( int i = 50; i < g_TreeBackImage.Length + 50; i++)
		{
			if( WebLink_Character.Instance.m_iAtlasCollectState[i] >= 1 )
			{
				g_TreeBackImage[i-50].SetActive( false);
			}
		}
	}
}
