/*
 * Menu button handler: LevelAc maps a command string to an action, either loading a scene,
 * quitting the app or opening an external page.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OnClick : MonoBehaviour
{
    /// <summary>
    /// Each check is separate and exact, so matching is case-sensitive ("backButton" works,
    /// "BackButton" does nothing). An unmatched string, including null, does nothing.
    /// </summary>
    public void LevelAc(string kacincilevel)
    {
        if (kacincilevel == "PlayNow")
        {

             SceneManager.LoadScene("Bölümler");
        }
        if (kacincilevel == "Exit")
        {
            Application.Quit();
        }
        if (kacincilevel == "MoreGames")
        {
            Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleStudio");
        }
        if (kacincilevel == "PrivacyPolicy")
        {
             Application.OpenURL("https://docs.google.com/document/d/e/EXAMPLE_DOCUMENT_ID/pub");
        }
        if (kacincilevel == "Credits")
        {
            SceneManager.LoadScene("Credits");


        }
        if (kacincilevel == "backButton")
        {
            SceneManager.LoadScene("Menü");

        }

    }
}
