// Stand-in for Holoville HOTween: To() moves a property of the target to the given value on game time
// (after Delay, over the duration, Linear or EaseInCirc), then calls OnStepComplete. Vector3 values are interpolated,
// others set at the end.
using System;
using System.Collections.Generic;
using System.Reflection;
using Holoville.HOTween.Core;
using UnityEngine;

namespace Holoville.HOTween.Core
{
	public static class TweenDelegate
	{
		public delegate void TweenCallback();
	}
}

namespace Holoville.HOTween
{
	public enum EaseType
	{
		Linear,
		EaseInCirc
	}

	public class TweenParms
	{
		internal string m_szProp;
		internal object m_value;
		internal bool m_bRelative;
		internal EaseType m_ease = EaseType.Linear;
		internal float m_fDelay;
		internal TweenDelegate.TweenCallback m_onStepComplete;

		public TweenParms Prop(string propName, object endVal) { return Prop(propName, endVal, false); }
		public TweenParms Prop(string propName, object endVal, bool isRelative)
		{
			m_szProp = propName;
			m_value = endVal;
			m_bRelative = isRelative;
			return this;
		}
		public TweenParms Ease(EaseType easeType) { m_ease = easeType; return this; }
		public TweenParms Delay(float delay) { m_fDelay = delay; return this; }
		public TweenParms OnStepComplete(TweenDelegate.TweenCallback function) { m_onStepComplete = function; return this; }
	}

	public class Tweener
	{
		internal object m_target;
		internal float m_fDuration;
		internal TweenParms m_parms;
		internal float m_fTime;
		internal bool m_bStarted;
		internal object m_start;
		internal object m_end;

		// The named property or field of the target.
		object GetValue()
		{
			PropertyInfo p = m_target.GetType().GetProperty(m_parms.m_szProp);
			return p != null ? p.GetValue(m_target) : m_target.GetType().GetField(m_parms.m_szProp).GetValue(m_target);
		}

		void SetValue(object value)
		{
			PropertyInfo p = m_target.GetType().GetProperty(m_parms.m_szProp);
			if (p != null)
			{
				p.SetValue(m_target, value);
			}
			else
			{
				m_target.GetType().GetField(m_parms.m_szProp).SetValue(m_target, value);
			}
		}

		// Advances by dt; returns true when finished.
		internal bool Step(float dt)
		{
			m_fTime += dt;
			if (m_fTime < m_parms.m_fDelay)
			{
				return false;
			}
			if (!m_bStarted)
			{
				m_bStarted = true;
				m_start = GetValue();
				m_end = m_parms.m_value;
				if (m_parms.m_bRelative && m_start is Vector3)
				{
					m_end = (Vector3)m_start + (Vector3)m_end;
				}
			}
			double t = m_fDuration > 0f ? Math.Min(1.0, (m_fTime - m_parms.m_fDelay) / m_fDuration) : 1.0;
			if (m_parms.m_ease == EaseType.EaseInCirc)
			{
				t = 1.0 - Math.Sqrt(1.0 - t * t);
			}
			float f = (float)t;
			if (t >= 1.0)
			{
				SetValue(m_end);
			}
			else if (m_start is Vector3)
			{
				SetValue((Vector3)m_start + ((Vector3)m_end - (Vector3)m_start) * f);
			}
			return m_fTime - m_parms.m_fDelay >= m_fDuration;
		}
	}

	public static class HOTween
	{
		static readonly List<Tweener> s_lstTween = new List<Tweener>();
		static HOTweenRunner s_runner;

		public static Tweener To(object p_target, float p_duration, TweenParms p_parms)
		{
			if (s_runner == null)
			{
				GameObject go = new GameObject("HOTween");
				UnityEngine.Object.DontDestroyOnLoad(go);
				s_runner = go.AddComponent<HOTweenRunner>();
			}
			Tweener tw = new Tweener { m_target = p_target, m_fDuration = p_duration, m_parms = p_parms };
			s_lstTween.Add(tw);
			return tw;
		}

		internal static void Update(float dt)
		{
			foreach (Tweener tw in s_lstTween.ToArray())
			{
				// A destroyed target drops its tween, as in HOTween.
				bool bGone = tw.m_target is UnityEngine.Object && (UnityEngine.Object)tw.m_target == null;
				if (!bGone && !tw.Step(dt))
				{
					continue;
				}
				s_lstTween.Remove(tw);
				if (!bGone && tw.m_parms.m_onStepComplete != null)
				{
					tw.m_parms.m_onStepComplete();
				}
			}
		}
	}

	// The object that drives the running tweens each frame.
	public class HOTweenRunner : MonoBehaviour
	{
		void Update()
		{
			HOTween.Update(Time.deltaTime);
		}
	}
}
