// Stand-in for NGUI: the label and tweens this project calls. A fade draws nothing; its timing stays.
using System;
using System.Collections;
using UnityEngine;

public class UILabel : Component
{
    public string text;
}

public class UITweener : MonoBehaviour
{
    public GameObject eventReceiver;
    public string callWhenFinished;

    protected static T Begin<T>(GameObject go, float duration, Action<float> sample) where T : UITweener, new()
    {
        // Always adds a new tween component, where NGUI's Begin reuses one already on the object.
        T tween = go.AddComponent<T>();
        tween.StartCoroutine(tween.Run(duration, sample));
        return tween;
    }

    IEnumerator Run(float duration, Action<float> sample)
    {
        for (float t = 0; t < duration; t += Time.deltaTime)
        {
            sample?.Invoke(t / duration);
            yield return null;
        }
        sample?.Invoke(1);
        if (callWhenFinished != null)
            (eventReceiver ?? gameObject).SendMessageUpwards(callWhenFinished);
    }
}

public class TweenAlpha : UITweener
{
    public static TweenAlpha Begin(GameObject go, float duration, float alpha) => Begin<TweenAlpha>(go, duration, null);
}
