/// <summary>
/// Keeps the current screen in a static field for get_current_screen to return; each screen carries
/// a background volume that defaults to 1.
/// </summary>
public class ScreenManager
{
    public static ScreenBase current_screen;

    public static ScreenBase get_current_screen()
    {
        return current_screen;
    }
}

public class ScreenBase
{
    public float backGroundVolume = 1;

    public float GetBackGroundVolume()
    {
        return backGroundVolume;
    }
}
