// Stand-in for the NGUI kit: components that hold what the game sets (texts, sprites, colours, values, tween ends).
// Nothing is drawn; Reposition and the tweens change nothing that the game reads back.
using UnityEngine;

public class UIRect : MonoBehaviour
{
    public float alpha = 1f;
}

public class UIWidget : UIRect
{
    public Color color = new Color(1, 1, 1);
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UIAtlas : MonoBehaviour { }

public class UISprite : UIWidget
{
    public string spriteName;
    public UIAtlas atlas;
}

public class UIButtonColor : MonoBehaviour
{
    public Color defaultColor = new Color(1, 1, 1);
}

public class UIButton : UIButtonColor
{
    public string normalSprite;
    public bool isEnabled = true;
}

public class UIProgressBar : MonoBehaviour
{
    float mValue = 1f;
    /// <summary>As NGUI's, the value starts full and is kept within 0..1.</summary>
    public float value { get { return mValue; } set { mValue = value < 0 ? 0 : value > 1 ? 1 : value; } }
}

public class UISlider : UIProgressBar { }

public class UIPanel : UIRect
{
    public Vector2 clipOffset;
}

public class UIGrid : MonoBehaviour
{
    public void Reposition() { }
}

public class UIScrollView : MonoBehaviour { }

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;
}

public class UIFont : MonoBehaviour
{
    public Font dynamicFont;
}

public class UITweener : MonoBehaviour
{
    public void ResetToBeginning() { }
    public void Play() { }
    public void Play(bool forward) { }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
}

public class TweenAlpha : UITweener
{
    public float from, to;
}

public class TweenScale : UITweener { }
public class TweenRotation : UITweener { }
public class TweenHeight : UITweener { }
