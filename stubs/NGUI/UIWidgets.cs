// Stand-in for NGUI 3.x widgets (UIRect, UIWidget, UILabel, UISprite, UIPanel, UIInput, UIScrollView, UIGrid, UICamera):
// plain property holders; layout and drawing are not simulated.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public abstract float alpha { get; set; }
}

public class UIWidget : UIRect
{
	[SerializeField] Color mColor = new Color(1f, 1f, 1f, 1f);
	[SerializeField] int mWidth = 100;
	[SerializeField] int mHeight = 100;

	public Color color { get { return mColor; } set { mColor = value; } }
	public override float alpha { get { return mColor.a; } set { mColor.a = value; } }
	public int width { get { return mWidth; } set { mWidth = value; } }
	public int height { get { return mHeight; } set { mHeight = value; } }
}

public class UILabel : UIWidget
{
	[SerializeField] string mText = "";
	[SerializeField] Font mTrueTypeFont;

	public string text { get { return mText; } set { mText = value; } }
	public Font trueTypeFont { get { return mTrueTypeFont; } set { mTrueTypeFont = value; } }
}

public class UISprite : UIWidget
{
	[SerializeField] string mSpriteName = "";
	[SerializeField] float mFillAmount = 1f;

	public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
	public float fillAmount { get { return mFillAmount; } set { mFillAmount = value < 0f ? 0f : (value > 1f ? 1f : value); } }
}

public class UIPanel : UIRect
{
	[SerializeField] float mAlpha = 1f;
	[SerializeField] int mDepth;
	[SerializeField] Vector2 mClipOffset;

	public override float alpha { get { return mAlpha; } set { mAlpha = value; } }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public Vector2 clipOffset { get { return mClipOffset; } set { mClipOffset = value; } }
}

public class UIInput : MonoBehaviour
{
	[SerializeField] string mValue = "";

	public string value { get { return mValue; } set { mValue = value; } }
}

public class UIScrollView : MonoBehaviour
{
	// Puts the content back at its start; nothing is scrolled here (layout is not simulated).
	public void ResetPosition() { }
}

// Lays out its children; only its enabled flag is used, layout is not simulated.
public class UIGrid : MonoBehaviour
{
}

public class UICamera : MonoBehaviour
{
	public static Camera currentCamera;

	// NGUI sets the current camera while it processes input each frame.
	void Update()
	{
		Camera cam = GetComponent<Camera>();
		if (cam != null)
		{
			currentCamera = cam;
		}
	}
}
