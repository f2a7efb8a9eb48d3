/*
 * Animates a number in target's label: the tween's fraction f runs from 0 to 1 and gives from +
 * (to - from) * f through format, so 0 to 100 at f 0.25 shows 25.
 */
using System;
using UnityEngine;

public class TweenValue : UITweener
{
    public static TweenValue BeginUILabel(GameObject go, Transform target, float duration, float from, float to, string format)
    {
        UILabel label = target.gameObject.GetComponent<UILabel>();
        return Begin<TweenValue>(go, duration, f => label.text = String.Format(format, from + (to - from) * f));
    }
}
