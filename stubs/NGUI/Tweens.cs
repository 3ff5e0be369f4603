// Stand-in for NGUI 3.x tweens (UITweener, TweenPosition, TweenAlpha, TweenScale, TweenColor, TweenRotation):
// a tween plays once on game time while enabled (after `delay`, over `duration`), then disables itself.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public float delay;
	public float duration = 1f;
	float mTime;

	public void ResetToBeginning()
	{
		mTime = 0f;
		Sample(0f);
	}

	protected void Update()
	{
		mTime += Time.deltaTime;
		if (mTime < delay)
		{
			return;
		}
		float f = duration > 0f ? (mTime - delay) / duration : 1f;
		if (f >= 1f)
		{
			Sample(1f);
			enabled = false;
			return;
		}
		Sample(f);
	}

	// Applies the tweened value at factor f (0..1). Tweens whose from/to the game never sets keep their target as it is.
	protected virtual void Sample(float f) { }
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void Sample(float f)
	{
		transform.localPosition = from + (to - from) * f;
	}
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	protected override void Sample(float f)
	{
		UIRect rect = GetComponent<UIRect>();
		if (rect != null)
		{
			rect.alpha = from + (to - from) * f;
		}
	}
}

public class TweenScale : UITweener
{
}

public class TweenColor : UITweener
{
}

public class TweenRotation : UITweener
{
}
