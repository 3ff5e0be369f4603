/*
 * Each time the list is enabled, it hides the new notice and uncovers the picture of each
 * collected miscellaneous item. Every check pairs a fixed slot in m_iAtlasEtcState with one image
 * in g_EtcBackImage. The image numbers run in order from 1 to 22, but the state slots come in
 * groups that skip 154, 158 to 160, 164, 168 to 170, 174 and 178 to 180. Adding an item means
 * adding both its state slot and its image position here.
 */
using UnityEngine;

public class UI_AtlasEtcItemList : MonoBehaviour
{
	public	GameObject	g_EtcNewNotice;

	public	GameObject[]	g_EtcBackImage	= new GameObject[25] ;
	
	void OnEnable()
	{
		g_EtcNewNotice.SetActive( false);

		InitAtlasEtcItemList();
	}

	void InitAtlasEtcItemList()
	{
		// A state of 1 or more counts as collected, and zero leaves the cover in place. Nothing in
		// this class turns a cover back on, so enabling the list again can only remove more
		// covers.
		if( WebLink_Character.Instance.m_iAtlasEtcState[151] >= 1)	// 473 유리구슬
			g_EtcBackImage[1].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[152]	>= 1)	// 3000 발전기 부품
			g_EtcBackImage[2].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[153] >= 1)	// 872 구한의 눈물
			g_EtcBackImage[3].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[155] >= 1)	// 2001 해골마스터
			g_EtcBackImage[4].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[156] >= 1)	// 6002 볼록 코르크 마개
			g_EtcBackImage[5].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[157] >= 1)	// 6003 안뇽
			g_EtcBackImage[6].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[161] >= 1)	// 542 모험가의 배낭
			g_EtcBackImage[7].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[162] >= 1)	// 2003 15살 햄버거
			g_EtcBackImage[8].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[163] >= 1)	// 2004 빅 햄버거
			g_EtcBackImage[9].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[165] >= 1)	// 871 고통의 문
			g_EtcBackImage[10].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[166] >= 1)	// 1005 팬티
			g_EtcBackImage[11].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[167] >= 1)	// 2002 대왕 코르크 마개
			g_EtcBackImage[12].SetActive( false);

		// Slots 171 and 184 carry no item label but follow the same rule as the others.
		if( WebLink_Character.Instance.m_iAtlasEtcState[171] >= 1)	// 1006
			g_EtcBackImage[13].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[172] >= 1)	// 3001 산삼
			g_EtcBackImage[14].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[173] >= 1)	// 874 마리오네트 목각인형
			g_EtcBackImage[15].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[175] >= 1)	// 374 식인물고기 비늘
			g_EtcBackImage[16].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[176] >= 1)	// 131 식인 물고기 대가리
			g_EtcBackImage[17].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[177] >= 1)	// 684 육점오 더블 버거
			g_EtcBackImage[18].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[181] >= 1)	// 563 튼튼한 낚시 바늘
			g_EtcBackImage[19].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[182] >= 1)	// 5002 미스틸테인
			g_EtcBackImage[20].SetActive( false);

		if( WebLink_Character.Instance.m_iAtlasEtcState[183] >= 1)	// 8002 전설의 검 아이언듀랄로이
			g_EtcBackImage[21].SetActive( false);

		// Image 22 is the last one mapped, so images 0, 23 and 24 of the 25-element array are
		// never uncovered here.
		if( WebLink_Character.Instance.m_iAtlasEtcState[184] >= 1)
			g_EtcBackImage[22].SetActive( false);
	}
}
