/*
 * Swaps the credits panel and the main menu panel, so that after either button exactly one of them
 * is active.
 */
using UnityEngine;

public class CreditsScreen : MonoBehaviour
{

    [SerializeField] public GameObject Credits;
    [SerializeField] public GameObject MainMenu;

    public void Return()
    {
        MainMenu.SetActive(true);
        Credits.SetActive(false);
    }

    public void CreditsButton()
    {

        Credits.SetActive(true);
        MainMenu.SetActive(false);
    }


}
