/*
 * Base for game windows: subclasses supply their type, banner rule, Init and OnBack, while hide
 * only deactivates the game object.
 */
using UnityEngine;

public abstract class WindowBase : MonoBehaviour
{
    public abstract EGameWindow GetWindowType();
    internal abstract bool CanShowBanner();
    public abstract void Init(object init_params);
    public abstract void OnBack();

    public virtual void OnWindowShow()
    {
    }

    public virtual void hide()
    {
        gameObject.SetActive(false);
    }
}
