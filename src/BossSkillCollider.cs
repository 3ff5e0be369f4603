/*
 * Damages a PLAYER-tagged collider entering this trigger; an Index 3 skill lands only once, since
 * its gate is a static flag that this class never sets back to true.
 */
using UnityEngine;
using System;

public class BossSkillCollider : MonoBehaviour
{
    public int			Damage;
    public int			Index;
    /// <summary>
    /// Shared by every instance, so the first Index 3 hit from any collider blocks all later ones.
    /// </summary>
    public static	bool	m_bBossSkillOnce	=	true;

    void OnTriggerEnter(Collider col)
    {
        if ( col.gameObject.CompareTag ("PLAYER") )
        {
            if ( Index == 3 )
            {
                if ( m_bBossSkillOnce )
                {
                    // Cleared before the damage call, so a later trigger cannot hit again.
                    m_bBossSkillOnce = false;
                    myPlayer	player		=		col.gameObject.GetComponent<myPlayer>();
                    player.SetDamage( Damage, 3 );
                }
            }
            else
            {
                myPlayer	player		=		col.gameObject.GetComponent<myPlayer>();
                player.SetDamage( Damage, 1 );
            }

        }
    }
	
}
