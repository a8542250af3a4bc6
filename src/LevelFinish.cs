/*
 * Acts as a level's finish trigger: when an object named PLAYER enters its collider, it shows an
 * interstitial ad, nearly stops game time and sets the PlayerPrefs flag for the next Bölüm scene.
 * Start initializes Mobile Ads and requests the first ad through YeniReklamAl. That method
 * subscribes itself to each new ad's close event, so a closed ad is replaced by a newly loaded
 * one. ReklamiGoster waits frame by frame for the current ad to load, then shows it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GoogleMobileAds.Api;

public class LevelFinish : MonoBehaviour {

	/// <summary>
	/// Holds only the most recent interstitial; YeniReklamAl destroys the previous one before
	/// replacing it.
	/// </summary>
	private InterstitialAd reklamObjesi;

	// Use this for initialization
	void Start () {
		MobileAds.Initialize("YOUR_ADMOB_APP_ID");	
		YeniReklamAl(null, null);
	}

        IEnumerator ReklamiGoster()
        {
            // yield return null resumes once per frame regardless of Time.timeScale, so polling
            // continues after the trigger drops the time scale; if the ad never loads, the
            // coroutine keeps waiting.
            while (!reklamObjesi.IsLoaded())
            {
                yield return null;
            }
            reklamObjesi.Show();
        }

		/// <summary>
		/// Its signature matches the close event, so Start calls it with null arguments and the ad
		/// calls it again on close.
		/// </summary>
		public void YeniReklamAl(object sender, System.EventArgs args)
		{
			// Null only on the first call from Start; on later calls the closed ad is destroyed
			// before a new one replaces it.
			if(reklamObjesi != null)
			{
				reklamObjesi.Destroy();
			}

			reklamObjesi = new InterstitialAd ("YOUR_INTERSTITIAL_AD_UNIT_ID");

		     // Each new ad gets this handler, so closing one starts another load for the next
		     // ReklamiGoster to wait for.
		     reklamObjesi.OnAdClosed += YeniReklamAl;

			AdRequest istek = new AdRequest.Builder ().Build();
			reklamObjesi.LoadAd (istek);	
		}

	void OnTriggerEnter (Collider temas)
	{
		// Only a GameObject named exactly PLAYER counts; anything else entering the trigger is
		// ignored.
		if (temas.gameObject.name == "PLAYER"){
				Debug.Log("ÇARPTi!!!");
				StartCoroutine(ReklamiGoster());

				// A tiny nonzero scale practically freezes time-based movement, while frame-based
				// coroutines like ReklamiGoster keep running.
				Time.timeScale = 0.000000001f;

				PlayerPrefs.DeleteKey("OyunDonuk");
                // Each scene unlocks the next one: finishing Bölüm7 sets Bölüm8 to 1. Only the
                // branch matching the loaded scene name runs.
                if(Application.loadedLevelName=="Bölüm1"){
                    PlayerPrefs.SetInt("Bölüm2", 1);
                }
                if(Application.loadedLevelName=="Bölüm2"){
                    PlayerPrefs.SetInt("Bölüm3", 1);
                }
                if(Application.loadedLevelName=="Bölüm3"){
                    PlayerPrefs.SetInt("Bölüm4", 1);
                }
                if(Application.loadedLevelName=="Bölüm4"){
                    PlayerPrefs.SetInt("Bölüm5", 1);
                }
                if(Application.loadedLevelName=="Bölüm5"){
                    PlayerPrefs.SetInt("Bölüm6", 1);
                }
                if(Application.loadedLevelName=="Bölüm6"){
                    PlayerPrefs.SetInt("Bölüm7", 1);
                }
                if(Application.loadedLevelName=="Bölüm7"){
                    PlayerPrefs.SetInt("Bölüm8", 1);
                }
                if(Application.loadedLevelName=="Bölüm8"){
                    PlayerPrefs.SetInt("Bölüm9", 1);
                }
                if(Application.loadedLevelName=="Bölüm9"){
                    PlayerPrefs.SetInt("Bölüm10", 1);
                }
                if(Application.loadedLevelName=="Bölüm10"){
                    PlayerPrefs.SetInt("Bölüm11", 1);
                }
                if(Application.loadedLevelName=="Bölüm11"){
                    PlayerPrefs.SetInt("Bölüm12", 1);
                }
                if(Application.loadedLevelName=="Bölüm12"){
                    PlayerPrefs.SetInt("Bölüm13", 1);
                }
                if(Application.loadedLevelName=="Bölüm13"){
                    PlayerPrefs.SetInt("Bölüm14", 1);
                }
                if(Application.loadedLevelName=="Bölüm14"){
                    PlayerPrefs.SetInt("Bölüm15", 1);
                }
                if(Application.loadedLevelName=="Bölüm15"){
                    PlayerPrefs.SetInt("Bölüm16", 1);
                }
                if(Application.loadedLevelName=="Bölüm16"){
                    PlayerPrefs.SetInt("Bölüm17", 1);
                }
                if(Application.loadedLevelName=="Bölüm17"){
                    PlayerPrefs.SetInt("Bölüm18", 1);
                }
                if(Application.loadedLevelName=="Bölüm18"){
                    PlayerPrefs.SetInt("Bölüm19", 1);
                }
                if(Application.loadedLevelName=="Bölüm19"){
                    PlayerPrefs.SetInt("Bölüm20", 1);
                }
                if(Application.loadedLevelName=="Bölüm20"){
                    PlayerPrefs.SetInt("Bölüm21", 1);
                }
                if(Application.loadedLevelName=="Bölüm21"){
                    PlayerPrefs.SetInt("Bölüm22", 1);
                }
                if(Application.loadedLevelName=="Bölüm22"){
                    PlayerPrefs.SetInt("Bölüm23", 1);
                }
                if(Application.loadedLevelName=="Bölüm23"){
                    PlayerPrefs.SetInt("Bölüm24", 1);
                }
                if(Application.loadedLevelName=="Bölüm24"){
                    PlayerPrefs.SetInt("Bölüm25", 1);
                }
                if(Application.loadedLevelName=="Bölüm25"){
                    PlayerPrefs.SetInt("Bölüm26", 1);
                }
                if(Application.loadedLevelName=="Bölüm26"){
                    PlayerPrefs.SetInt("Bölüm27", 1);
                }
                if(Application.loadedLevelName=="Bölüm27"){
                    PlayerPrefs.SetInt("Bölüm28", 1);
                }
                if(Application.loadedLevelName=="Bölüm28"){
                    PlayerPrefs.SetInt("Bölüm29", 1);
                }
                if(Application.loadedLevelName=="Bölüm29"){
                    PlayerPrefs.SetInt("Bölüm30", 1);
                }
                // The last level has no successor, so it rewrites its own flag and loads the
                // Credits scene.
                if(Application.loadedLevelName=="Bölüm30"){
                    PlayerPrefs.SetInt("Bölüm30", 1);
                    Application.LoadLevel("Credits");
                }
        }
    }
}
