/*
 * Shows and hides the options panel: from the main menu it swaps places with the menu panel, while
 * the in-game pair toggles only the options panel.
 */
using UnityEngine;

public class OptionsScreen : MonoBehaviour
{

    [SerializeField] public GameObject Options;
    [SerializeField] public GameObject MainMenu;

    public void Return()
    {
        MainMenu.SetActive(true);
        Options.SetActive(false);
    }

    public void OptionsButton()
    {

        Options.SetActive(true);
        MainMenu.SetActive(false);
    }

    public void InGameReturn()
    {
        Options.SetActive(false);
        
    }

    public void InGameOptionsButton()
    {

        Options.SetActive(true);
    }

}
