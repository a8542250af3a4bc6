/*
 * Drives the in-level pause menu and the game's paused state. On start it clears the per-level
 * balanceball flags and sets OyunDonuk to mark the level as running. Buttons call LevelAc, and the
 * Escape key is polled in Update; both toggle the menu. Pausing slows Time.timeScale to a tiny
 * nonzero value rather than 0. yertemas freezes time with the same value and deletes OyunDonuk
 * when the level fails, which turns off Escape pausing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PauseOnClick : MonoBehaviour
{
    public GameObject PauseMenu;
    /// <summary>
    /// Tracks whether the menu is shown. Every path flips it rather than setting it, so it and
    /// PauseMenu's active state must stay in step.
    /// </summary>
    private bool isShowing = false;
    private void Start()
    {
        // yertemas sets balanceballN to 1 on TryAgain before loading LoadingScene. Deleting all
        // thirty keys here means such a flag lasts only until the next scene with this component
        // starts.
        PlayerPrefs.DeleteKey("balanceball1");
        PlayerPrefs.DeleteKey("balanceball2");
        PlayerPrefs.DeleteKey("balanceball3");
        PlayerPrefs.DeleteKey("balanceball4");
        PlayerPrefs.DeleteKey("balanceball5");
        PlayerPrefs.DeleteKey("balanceball6");
        PlayerPrefs.DeleteKey("balanceball7");
        PlayerPrefs.DeleteKey("balanceball8");
        PlayerPrefs.DeleteKey("balanceball9");
        PlayerPrefs.DeleteKey("balanceball10");
        PlayerPrefs.DeleteKey("balanceball11");
        PlayerPrefs.DeleteKey("balanceball12");
        PlayerPrefs.DeleteKey("balanceball13");
        PlayerPrefs.DeleteKey("balanceball14");
        PlayerPrefs.DeleteKey("balanceball15");
        PlayerPrefs.DeleteKey("balanceball16");
        PlayerPrefs.DeleteKey("balanceball17");
        PlayerPrefs.DeleteKey("balanceball18");
        PlayerPrefs.DeleteKey("balanceball19");
        PlayerPrefs.DeleteKey("balanceball20");
        PlayerPrefs.DeleteKey("balanceball21");
        PlayerPrefs.DeleteKey("balanceball22");
        PlayerPrefs.DeleteKey("balanceball23");
        PlayerPrefs.DeleteKey("balanceball24");
        PlayerPrefs.DeleteKey("balanceball25");
        PlayerPrefs.DeleteKey("balanceball26");
        PlayerPrefs.DeleteKey("balanceball27");
        PlayerPrefs.DeleteKey("balanceball28");
        PlayerPrefs.DeleteKey("balanceball29");
        PlayerPrefs.DeleteKey("balanceball30");

        // Update lets Escape pause only while this key reads 1. yertemas deletes it on failure, so
        // GetInt then returns 0 and Escape is ignored.
        PlayerPrefs.SetInt("OyunDonuk", 1);
    }
    public void LevelAc(string kacincilevel)
    {

        if (kacincilevel == "PauseButton")
        {
            isShowing = !isShowing;
            PauseMenu.SetActive(isShowing);
            // Update and yertemas compare against or write this exact literal, so every pause path
            // must use the same constant. A second press unpauses with the menu hidden.
            Time.timeScale = isShowing ? .000000001f : 1f;

        }
        // Forces full speed but flips isShowing like the pause path does. Pressed from the visible
        // menu, it hides the menu.
        if (kacincilevel == "resume")
        {
            Time.timeScale = 1f;
            isShowing = !isShowing;
            PauseMenu.SetActive(isShowing);
        }
        if (kacincilevel == "mainmenu")
        {
            SceneManager.LoadScene("Menü");

        }


    }
    /// <summary>
    /// Escape picks the new speed from the current timeScale, not from isShowing. Exact equality
    /// with the pause constant counts as paused, and any other value counts as running and gets
    /// paused.
    /// </summary>
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape) && PlayerPrefs.GetInt("OyunDonuk") == 1)
        {
            isShowing = !isShowing;
            PauseMenu.SetActive(isShowing);
            if (Time.timeScale == .000000001f)
            {
                Time.timeScale = 1f;
            }
            else
            {
                Time.timeScale = .000000001f;
            }
        }
    }
}
