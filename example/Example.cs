// Runs the window, doing the host's part as its prefab and the game would.
using System;
using UnityEngine;

// Each argument must parse as a float or float.Parse throws; with no arguments Init receives null.
float[] values = args.Length > 0 ? Array.ConvertAll(args, float.Parse) : null;
ScreenManager.current_screen = new ScreenBase();
SoundManager.PlayFX("double_loop");

Window_WinBigWin window = new GameObject().AddComponent<Window_WinBigWin>();
window.moneyLabel = new GameObject();
window.moneyLabel.AddComponent<UILabel>();
window.moneyLabel.transform.SetParent(window.transform);
window.textures = new[] { new Texture2D(), new Texture2D() };
window.mat = new Material();
window.matTrans = new Material();
GameObject winObj = new GameObject();
winObj.AddComponent<MeshRenderer>();
window.winObjs = new[] { winObj };

window.Init(values);
window.OnWindowShow();
// 400 frames at the fixed 0.02-second Time.deltaTime simulate 8 seconds.
for (int frame = 1; frame <= 400; frame++)
{
    // A fifth value gives the seconds until the hide click, e.g. 3 / 0.02 rounds to frame 150;
    // null or shorter values never click.
    if (values?.Length > 4 && frame == Math.Round(values[4] / Time.deltaTime))
        window.hideClick();
    MonoBehaviour.Frame();
    // Every 25 frames, which is each half second, prints the label text, music volume, playing
    // effects and whether the window is shown.
    if (frame % 25 == 0)
        Console.WriteLine($"{frame * Time.deltaTime}s {window.moneyLabel.GetComponent<UILabel>().text} music {SoundManager.bgMusicVolume} [{string.Join(",", SoundManager.playingFX)}] shown {window.gameObject.activeSelf}");
}
