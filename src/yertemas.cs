/*
 * Handles the failure trigger of a level and the interstitial ads shown when it fires. Start
 * initializes the ads SDK and preloads one ad. Each closed ad is destroyed and replaced through
 * the OnAdClosed subscription that YeniReklamAl adds. When the object named PLAYER enters the
 * trigger, the script waits for the ad to load and shows it. It also shows the LevelFailed panel,
 * freezes time and turns off Escape pausing. The TryAgain button then records which level is being
 * retried and loads LoadingScene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class yertemas : MonoBehaviour
{
    public GameObject LevelFailed;
    /// <summary>
    /// Starts false, and each PLAYER contact flips it, so a second contact would hide the panel
    /// again.
    /// </summary>
    private bool isShowing;
    /// <summary>
    /// The current ad. It is replaced after every close, and ReklamiGoster reads this field on each
    /// poll, so it always checks whichever instance is current.
    /// </summary>
    private InterstitialAd reklamObjesi;

	void Start()
	{
		// Must run before YeniReklamAl constructs the first InterstitialAd.
		MobileAds.Initialize("YOUR_ADMOB_APP_ID");

		YeniReklamAl(null, null);//ilk reklam önden yüklenir
	}

	/// <summary>
	/// Checks IsLoaded once per frame. Frame-based yields still run while timeScale is tiny, so the
	/// wait goes on after the level freezes. It stops only once the ad loads or this component is
	/// destroyed, for example by a scene load.
	/// </summary>
	IEnumerator ReklamiGoster()//reklamı gösterir
	{
		while (!reklamObjesi.IsLoaded())//reklam indiriliyor
		{
			yield return null;
		}

		reklamObjesi.Show();//reklam karşınıza geliyor...
	}
	/// <summary>
	/// Uses the EventHandler signature so it can be called directly with nulls and also subscribed
	/// to OnAdClosed. Each call replaces the ad and subscribes the new instance, so every close
	/// queues exactly one new load.
	/// </summary>
	public void YeniReklamAl( object sender, System.EventArgs args)
	{
		if (reklamObjesi != null)//önceki reklam varsa
		{
			// Releases the previous ad before its reference is overwritten.
			reklamObjesi.Destroy();//reklamı yok et
		}
        reklamObjesi = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");//yeni reklam geliyor...

		reklamObjesi.OnAdClosed += YeniReklamAl;//reklam kapatıldığında yeni reklam al

		AdRequest reklamRequest = new AdRequest.Builder().Build();//reklam yükleniyor...

		reklamObjesi.LoadAd(reklamRequest);//reklam eklendi
	}


    /// <summary>
    /// Matches by GameObject name, so only an object named exactly PLAYER triggers failure.
    /// </summary>
    void OnTriggerEnter(Collider temas)
    {
        if (temas.gameObject.name == "PLAYER")
        {
            
            Debug.Log("ÇARPTi!!!");
            // Started before time is slowed. The coroutine still runs each frame afterward and
            // shows the ad once it is loaded.
            StartCoroutine(ReklamiGoster());//yere değince reklam izlenir
			
            isShowing = !isShowing;
            LevelFailed.SetActive(isShowing);

            // Same constant that PauseOnClick compares against, so timeScale reads as paused.
            // Escape cannot change it, though, because the next line disables Escape handling.
            Time.timeScale = .000000001f;

            // With the key gone, PauseOnClick.Update reads 0 and ignores Escape, so the failed
            // panel can't be toggled off.
            PlayerPrefs.DeleteKey("OyunDonuk");

        }
    }
    /// <summary>
    /// Handles only TryAgain. The active scene name picks the flag to set: in Bölüm7, for example,
    /// balanceball7 becomes 1 and LoadingScene loads. A scene name outside Bölüm1 to Bölüm30 sets
    /// nothing and loads nothing.
    /// </summary>
    public void LevelAc(string kacincilevel)
    {
        if (kacincilevel == "TryAgain")
        {
            if (Application.loadedLevelName == "Bölüm1")
            {
                // LoadScene completes on a later frame, so the scene name stays Bölüm1 while the
                // remaining checks run and none of them match.
                PlayerPrefs.SetInt("balanceball1", 1);
                SceneManager.LoadScene("LoadingScene");

            }
            if (Application.loadedLevelName == "Bölüm2")
            {
                PlayerPrefs.SetInt("balanceball2", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm3")
            {
                PlayerPrefs.SetInt("balanceball3", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm4")
            {
                PlayerPrefs.SetInt("balanceball4", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm5")
            {
                PlayerPrefs.SetInt("balanceball5", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm6")
            {
                PlayerPrefs.SetInt("balanceball6", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm7")
            {
                PlayerPrefs.SetInt("balanceball7", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm8")
            {
                PlayerPrefs.SetInt("balanceball8", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm9")
            {
                PlayerPrefs.SetInt("balanceball9", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm10")
            {
                PlayerPrefs.SetInt("balanceball10", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm11")
            {
                PlayerPrefs.SetInt("balanceball11", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm12")
            {
                PlayerPrefs.SetInt("balanceball12", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm13")
            {
                PlayerPrefs.SetInt("balanceball13", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm14")
            {
                PlayerPrefs.SetInt("balanceball14", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm15")
            {
                PlayerPrefs.SetInt("balanceball15", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm16")
            {
                PlayerPrefs.SetInt("balanceball16", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm17")
            {
                PlayerPrefs.SetInt("balanceball17", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm18")
            {
                PlayerPrefs.SetInt("balanceball18", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm19")
            {
                PlayerPrefs.SetInt("balanceball19", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm20")
            {
                PlayerPrefs.SetInt("balanceball20", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm21")
            {
                PlayerPrefs.SetInt("balanceball21", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm22")
            {
                PlayerPrefs.SetInt("balanceball22", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm23")
            {
                PlayerPrefs.SetInt("balanceball23", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm24")
            {
                PlayerPrefs.SetInt("balanceball24", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm25")
            {
                PlayerPrefs.SetInt("balanceball25", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm26")
            {
                PlayerPrefs.SetInt("balanceball26", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm27")
            {
                PlayerPrefs.SetInt("balanceball27", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm28")
            {
                PlayerPrefs.SetInt("balanceball28", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm29")
            {
                PlayerPrefs.SetInt("balanceball29", 1);
                SceneManager.LoadScene("LoadingScene");
            }
            if (Application.loadedLevelName == "Bölüm30")
            {
                // Bölüm30 is the last handled level. Its flag, like the others, is deleted again
                // by PauseOnClick.Start.
                PlayerPrefs.SetInt("balanceball30", 1);
                SceneManager.LoadScene("LoadingScene");
            }
        }
    }
}
