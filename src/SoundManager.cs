/*
 * Tracks sound in static state: the background music volume, and a list of effect names that
 * PlayFX appends to and StopFX removes from.
 */
using System.Collections.Generic;

public class SoundManager
{
    public static float bgMusicVolume = 1;
    public static List<string> playingFX = new List<string>();

    public static void SetBgMusicVolume(float volume)
    {
        bgMusicVolume = volume;
    }

    public static void PlayFX(string name)
    {
        playingFX.Add(name);
    }

    public static void StopFX(string name)
    {
        // List.Remove drops only the first match, so an effect played twice stays listed after one
        // StopFX.
        playingFX.Remove(name);
    }
}
