/*
 * Plays a big-win popup: Init takes a float array of win amount, total bet multiplier and its
 * lower and upper limits, mutes background music and cycles the shared material's texture every
 * 0.1 s. Once the window is shown, a coroutine counts the money label up from 0 to the win amount,
 * then fades and hides the window about 7 s later. A click through hideClick cuts this short by
 * fading everything out and hiding when the fade ends. hide brings back the current screen's music
 * volume, and isClick keeps the ending sound from playing a second time.
 */
using System;
using UnityEngine;
using System.Collections;

public class Window_WinBigWin : WindowBase
{

    public GameObject moneyLabel;
    float winAmount;
    float totalBetMul;
    float limitBottom;
    float limitTop;

    public Texture2D[] textures;
    public Material mat;
    public Material matTrans;
    int texCount = 0;

    public GameObject[] winObjs;
    bool isClick = false;
    float time=0;

    public override EGameWindow GetWindowType()
    {
        return EGameWindow.wnd_big_win;
    }

    internal override bool CanShowBanner()
    {
        return true;
    }

    void Update()
    {
        time += Time.deltaTime;
    }



    public override void Init(object init_params)
    {
        // Any other argument closes the window at once; the array must hold at least four values,
        // read by index below.
        if (init_params == null || !(init_params is float[]))
        {
            hide();
            return;
        }
       
        // Puts the opaque material back, since hideClick swaps in matTrans.
        foreach (var item in winObjs)
        {
            item.GetComponent<MeshRenderer>().material = mat;
        }

        float[] data = (float[])init_params;
        winAmount = data[0];

        totalBetMul = data[1];
        limitBottom = data[2];
        limitTop = data[3];

        SoundManager.SetBgMusicVolume(0);
        StartCoroutine(textureAnim());
    }

    public override void OnWindowShow()
    {

        base.OnWindowShow();
        StartCoroutine(hideDelayed());

    }

    IEnumerator textureAnim()
    {
        while (true)
        {
            // texCount is kept between shows, so the cycle resumes where it stopped and wraps to 0
            // after the last texture.
            mat.mainTexture = textures[texCount];
            texCount++;
            if (texCount == textures.Length)
            {
                texCount = 0;
            }
            yield return new WaitForSeconds(0.1f);
        }


    }

    IEnumerator hideDelayed()
    {
        yield return new WaitForSeconds(0.6f);
        // Count-up time grows from 3 s at limitBottom to 5 s at limitTop; e.g. bottom 1, top 11,
        // bet 6 gives 3 + 0.5 × 2 = 4 s.
        float duration = 3.0f + (totalBetMul - limitBottom) / (limitTop - limitBottom) * 2.0f;
        TweenValue tv = TweenValue.BeginUILabel(moneyLabel, moneyLabel.transform, duration, 0, winAmount, "{0:0}");
        tv.callWhenFinished = "OnEndTweenMoney";


        // Waiting 5.8 s lets even the longest 5 s count-up finish before the fade starts.
        yield return new WaitForSeconds(5.8f);
        TweenAlpha.Begin(transform.GetChild(0).gameObject, 0.5f, 0);
        if (!isClick)
        {
            SoundManager.StopFX("double_loop");
            SoundManager.PlayFX("Big Win Ending");
        }
        yield return new WaitForSeconds(0.6f);
        hide();
    }


    public void hideClick()
    {
        isClick = true;

        SoundManager.StopFX("double_loop");
        SoundManager.PlayFX("Big Win Ending");
        TweenAlpha twt = TweenAlpha.Begin(this.gameObject, 0.5f, 0);
        TweenAlpha.Begin(this.transform.GetChild(0).gameObject, 0.5f, 0);

        // Resets the shared opaque material's colour before the objects switch to matTrans.
        mat.SetColor("_Color", Color.white);
        foreach (var item in winObjs)
        {
            item.GetComponent<MeshRenderer>().material = matTrans;
            TweenAlpha.Begin(item, 0.5f, 0);
        }

        // hide is invoked by name once the window's own fade finishes.
        twt.eventReceiver = this.gameObject;
        twt.callWhenFinished = "hide";
    }

    public override void hide()
    {
        base.hide();
        SoundManager.SetBgMusicVolume(ScreenManager.get_current_screen().GetBackGroundVolume());
    }


    void OnEndTweenMoney()
    {
        if (moneyLabel != null)
        {

            // The count-up shows whole numbers; the final text allows up to two decimals.
            moneyLabel.GetComponent<UILabel>().text = String.Format("{0:0.##}", winAmount);
        }
    }

    public override void OnBack()
    {

    }
}
