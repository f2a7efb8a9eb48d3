/// <summary>
/// Lists the window kinds that WindowBase.GetWindowType can report; wnd_big_win is the only one.
/// </summary>
public enum EGameWindow
{
    wnd_big_win
}
