/*
 * Drives the level select and level-end screens. At start it paints 30 level buttons with an open
 * or locked sprite based on PlayerPrefs keys. LevelAc takes a command string and either sets a
 * balanceball key and loads LoadingScene, logs a refusal, or toggles the ad prompt, wait and
 * no-connection panels. Levels 4, 14 and 24 also need an unlock key, which in this class only the
 * rewarded-video handler sets. Start loads the first video and subscribes to the shared ad
 * instance, the WatchAd commands set reklamsayisi to 2, and Update shows the video once it is
 * loaded.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelKilitSistemi : MonoBehaviour {

    /// <summary>
    /// kilit1texture is the one locked sprite shared by levels 2 to 30. acikNtexture is the open
    /// sprite for level N, used only when that level's Bölüm key is 1.
    /// </summary>
    public Sprite kilit1texture,acik1texture,acik2texture,acik3texture,acik4texture,acik5texture,acik6texture,acik7texture,acik8texture,acik9texture,acik10texture,acik11texture,acik12texture,acik13texture,acik14texture,acik15texture,acik16texture,acik17texture,acik18texture,acik19texture,acik20texture,acik21texture,acik22texture,acik23texture,acik24texture,acik25texture,acik26texture,acik27texture,acik28texture,acik29texture,acik30texture;
	/// <summary>
	/// Button images in level order, so Leveller[N-1] shows level N. Start writes indexes 0 to 29,
	/// so the array needs at least 30 entries; with fewer, Start throws IndexOutOfRangeException
	/// partway through, after the ad setup has already run.
	/// </summary>
	public Image[] Leveller;

	/// <summary>
	/// Panel shown or hidden when level 4, 14 or 24 is requested without its unlock key, and by the
	/// WatchAd and DontWatchAd commands.
	/// </summary>
	public GameObject izleyecekmisin;
	/// <summary>
	/// One visibility flag shared by every panel toggle here (LevelCompleted, izleyecekmisin,
	/// PleaseWait, NoConnection). Each toggle flips it and some calls pass it negated, so a panel's
	/// resulting state depends on every earlier toggle, not only on its own.
	/// </summary>
	private bool isShowing = false;
	public GameObject NoConnection;
	public GameObject PleaseWait;
	public GameObject LevelCompleted;

	/// <summary>
	/// Only an object named exactly OyunSonuPoint counts. Each entry flips the shared flag, so
	/// entering twice with no other toggle in between hides LevelCompleted again.
	/// </summary>
	void OnTriggerEnter(Collider temas)
	{
		if (temas.gameObject.name == "OyunSonuPoint") {
			isShowing = !isShowing;
			LevelCompleted.SetActive (isShowing);
		}
	}
		
	/// <summary>
	/// Ad state read by Update: 1 means idle, and 2 means a WatchAd or WatchAd2 command is waiting
	/// for a loaded video. Update sets it back to 1 before calling Show, so each request shows the
	/// video once.
	/// </summary>
	int reklamsayisi=1;

	// Update is called once per frame
	void Update () {
		// Waits while the value is 2 until the ad has loaded, then shows it once.
		if (reklamsayisi == 2 && RewardBasedVideoAd.Instance.IsLoaded()) {
			reklamsayisi = 1;
			RewardBasedVideoAd.Instance.Show();
		}
	}

    /// <summary>
    /// Requests a new rewarded video. Its (object, EventArgs) signature lets it serve as the
    /// OnAdClosed handler, so every closed video starts loading the next one. Start calls it
    /// directly with nulls, since neither argument is read.
    /// </summary>
    public void YeniReklamAl(object sender, EventArgs args)
    {
        RewardBasedVideoAd reklam = RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        reklam.LoadAd(request, "ca-app-pub-0000000000000000/0000000000");
    }
    /// <summary>
    /// Reward handler. It checks Bölüm24, then Bölüm14, then Bölüm4, and acts on the first one
    /// equal to 1 by setting its unlock key and loading that scene. Order matters: with Bölüm14 and
    /// Bölüm4 at 1 but Bölüm24 at 0, only unlock14 is written and Bölüm14 loads, leaving unlock4
    /// untouched. If none is 1, the reward changes nothing.
    /// </summary>
    private void OyuncuyuOdullendir(object sender, Reward odul)
    {
        if (PlayerPrefs.GetInt("Bölüm24") == 1)
        {
            PlayerPrefs.SetInt("unlock24", 1);
            // Loads the level scene by name directly, without setting a balanceball key or going
            // through LoadingScene.
            Application.LoadLevel("Bölüm24");
        }
        else if (PlayerPrefs.GetInt("Bölüm14") == 1)
        {
            PlayerPrefs.SetInt("unlock14", 1);
            Application.LoadLevel("Bölüm14");

        }
        else if (PlayerPrefs.GetInt("Bölüm4") == 1)
        {
            PlayerPrefs.SetInt("unlock4", 1);
            Application.LoadLevel("Bölüm4");

        }
    }

    /// <summary>
    /// Must stay in step with the handlers added in Start; any handler added there needs removing
    /// here.
    /// </summary>
    void OnDestroy () {
        RewardBasedVideoAd.Instance.OnAdClosed -= YeniReklamAl;
        RewardBasedVideoAd.Instance.OnAdRewarded -= OyuncuyuOdullendir;
    }

    // Use this for initialization
    void Start () {

        // Runs before YeniReklamAl so the first load request goes to an initialized SDK.
        MobileAds.Initialize("ca-app-pub-0000000000000000~0000000000");
        
        // Loads the first video up front, so a later WatchAd can show it as soon as Update sees it
        // loaded.
        YeniReklamAl(null, null);
        RewardBasedVideoAd reklam = RewardBasedVideoAd.Instance;
        // RewardBasedVideoAd.Instance is shared across scenes. Removing each handler before adding
        // it keeps one subscription per component; OnDestroy removes them when the scene unloads.
        reklam.OnAdClosed -= YeniReklamAl;
        reklam.OnAdClosed += YeniReklamAl;
        reklam.OnAdRewarded -= OyuncuyuOdullendir;
        reklam.OnAdRewarded += OyuncuyuOdullendir;



		
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install shows every level
		// from 2 to 30 locked. Level 1 gets acik1texture whatever value its key holds.
		if (PlayerPrefs.GetInt ("Bölüm1") == 0) {
			
			Leveller [0].sprite = acik1texture;
		} else 
		{
			
			Leveller [0].sprite = acik1texture;
		}		
		// Levels 2 to 30 follow one pattern: if key BölümN is exactly 1, Leveller[N-1] gets the
		// acikNtexture sprite; any other value gets the shared locked sprite. For N = 14 that
		// means key Bölüm14, index 13 and acik14texture.
		if (PlayerPrefs.GetInt ("Bölüm2") == 1 ) {
			
			Leveller [1].sprite = acik2texture;
		} else {
			
			Leveller [1].sprite = kilit1texture;
		}
		if (PlayerPrefs.GetInt ("Bölüm3") == 1) {
			
			Leveller [2].sprite = acik3texture;
		} else {
			
			Leveller [2].sprite = kilit1texture;
		}

		// Only Bölüm4 decides the sprite; unlock4 does not change how the button looks. Levels 14
		// and 24 are the same.
		if (PlayerPrefs.GetInt ("Bölüm4") == 1) {
			
			Leveller [3].sprite = acik4texture;
		} else {
			
			Leveller [3].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm5") == 1) {
			
			Leveller [4].sprite = acik5texture;
		} else {
			
			Leveller [4].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm6") == 1) {
			
			Leveller [5].sprite = acik6texture;
		} else {
			
			Leveller [5].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm7") == 1) {
			
			Leveller [6].sprite = acik7texture;
		} else {
			
			Leveller [6].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm8") == 1) {
			
			Leveller [7].sprite = acik8texture;
		} else {
			
			Leveller [7].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm9") == 1) {
			
			Leveller [8].sprite = acik9texture;
		} else {
			
			Leveller [8].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm10") == 1) {
			
			Leveller [9].sprite = acik10texture;
		} else {
			
			Leveller [9].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm11") == 1) {
			
			Leveller [10].sprite = acik11texture;
		} else {
			
			Leveller [10].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm12") == 1) {
			
			Leveller [11].sprite = acik12texture;
		} else {
			
			Leveller [11].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm13") == 1) {
			
			Leveller [12].sprite = acik13texture;
		} else {
			
			Leveller [12].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm14") == 1) {
			
			Leveller [13].sprite = acik14texture;
		} else {
			
			Leveller [13].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm15") == 1) {
			
			Leveller [14].sprite = acik15texture;
		} else {
			
			Leveller [14].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm16") == 1) {
			
			Leveller [15].sprite = acik16texture;
		} else {
			
			Leveller [15].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm17") == 1) {
			
			Leveller [16].sprite = acik17texture;
		} else {
			
			Leveller [16].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm18") == 1) {
			
			Leveller [17].sprite = acik18texture;
		} else {
			
			Leveller [17].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm19") == 1) {
			
			Leveller [18].sprite = acik19texture;
		} else {
			
			Leveller [18].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm20") == 1) {
			
			Leveller [19].sprite = acik20texture;
		} else {
			
			Leveller [19].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm21") == 1) {
			
			Leveller [20].sprite = acik21texture;
		} else {
			
			Leveller [20].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm22") == 1) {
			
			Leveller [21].sprite = acik22texture;
		} else {
			
			Leveller [21].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm23") == 1) {
			
			Leveller [22].sprite = acik23texture;
		} else {
			
			Leveller [22].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm24") == 1) {
			
			Leveller [23].sprite = acik24texture;
		} else {
			
			Leveller [23].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm25") == 1) {
			
			Leveller [24].sprite = acik25texture;
		} else {
			
			Leveller [24].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm26") == 1) {
			
			Leveller [25].sprite = acik26texture;
		} else {
			
			Leveller [25].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm27") == 1) {
			
			Leveller [26].sprite = acik27texture;
		} else {
			
			Leveller [26].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm28") == 1) {
			
			Leveller [27].sprite = acik28texture;
		} else {
			
			Leveller [27].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm29") == 1) {
			
			Leveller [28].sprite = acik29texture;
		} else {
			
			Leveller [28].sprite = kilit1texture;
		}

		if (PlayerPrefs.GetInt ("Bölüm30") == 1) {
			
			Leveller [29].sprite = acik30texture;
		} else {
			
			Leveller [29].sprite = kilit1texture;
		}
	}



	/// <summary>
	/// Single entry point for command strings. The ifs have no else, but any command matches at
	/// most one block: NextLevel, WatchAd, DontWatchAd and TryAgain with or without a trailing 2,
	/// and Bölüm1 to Bölüm30. An unrecognised string does nothing.
	/// </summary>
	public void LevelAc(string kacincilevel)
	{

		// Advances from the current scene. In scene BölümN, for N from 1 to 29, it sets the
		// balanceball key for N+1 to 1 and loads LoadingScene. Each test compares against a
		// different scene name, so at most one branch runs. From Bölüm30, or any other scene,
		// nothing happens.
		if (kacincilevel == "NextLevel") {
			if (Application.loadedLevelName == "Bölüm1") {
				PlayerPrefs.SetInt ("balanceball2", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm2") {
				PlayerPrefs.SetInt ("balanceball3", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			// Moving from 3 to 4 needs unlock4. Without it, the shared flag flips and
			// izleyecekmisin is set to its negation, the opposite polarity from the direct Bölüm4
			// command below. Moving from 13 and from 23 works the same way.
			if (Application.loadedLevelName == "Bölüm3") {

				if (PlayerPrefs.GetInt ("unlock4") == 1) {
					PlayerPrefs.SetInt ("balanceball4", 1);
					Application.LoadLevel ("LoadingScene");
				} else {
					
					isShowing = !isShowing;
					izleyecekmisin.SetActive (!isShowing);
				}
			}
			;
			if (Application.loadedLevelName == "Bölüm4") {
				PlayerPrefs.SetInt ("balanceball5", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm5") {
				PlayerPrefs.SetInt ("balanceball6", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm6") {
				PlayerPrefs.SetInt ("balanceball7", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm7") {
				PlayerPrefs.SetInt ("balanceball8", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm8") {
				PlayerPrefs.SetInt ("balanceball9", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm9") {
				PlayerPrefs.SetInt ("balanceball10", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm10") {
				PlayerPrefs.SetInt ("balanceball11", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm11") {
				PlayerPrefs.SetInt ("balanceball12", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm12") {
				PlayerPrefs.SetInt ("balanceball13", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm13") {

				if (PlayerPrefs.GetInt ("unlock14") == 1) {
					PlayerPrefs.SetInt ("balanceball14", 1);
					Application.LoadLevel ("LoadingScene");
				} else {
					isShowing = !isShowing;
					izleyecekmisin.SetActive (!isShowing);
				}
			}
			;
			if (Application.loadedLevelName == "Bölüm14") {
				PlayerPrefs.SetInt ("balanceball15", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm15") {
				PlayerPrefs.SetInt ("balanceball16", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm16") {
				PlayerPrefs.SetInt ("balanceball17", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm17") {
				PlayerPrefs.SetInt ("balanceball18", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm18") {
				PlayerPrefs.SetInt ("balanceball19", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm19") {
				PlayerPrefs.SetInt ("balanceball20", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm20") {
				PlayerPrefs.SetInt ("balanceball21", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm21") {
				PlayerPrefs.SetInt ("balanceball22", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm22") {
				PlayerPrefs.SetInt ("balanceball23", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm23") {

				if (PlayerPrefs.GetInt ("unlock24") == 1) {
					PlayerPrefs.SetInt ("balanceball24", 1);
					Application.LoadLevel ("LoadingScene");
				} else {
					isShowing = !isShowing;
					izleyecekmisin.SetActive (!isShowing);
				}
			}
			;
			if (Application.loadedLevelName == "Bölüm24") {
				PlayerPrefs.SetInt ("balanceball25", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm25") {
				PlayerPrefs.SetInt ("balanceball26", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm26") {
				PlayerPrefs.SetInt ("balanceball27", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm27") {
				PlayerPrefs.SetInt ("balanceball28", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm28") {
				PlayerPrefs.SetInt ("balanceball29", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
			if (Application.loadedLevelName == "Bölüm29") {
				PlayerPrefs.SetInt ("balanceball30", 1);
				Application.LoadLevel ("LoadingScene");
			}
			;
		}

		// Online, it sets reklamsayisi to 2 and toggles PleaseWait; Update then shows the video
		// whenever it finishes loading. Offline, the flag is flipped twice, once for
		// izleyecekmisin and once for NoConnection, so it ends at its starting value.
		if(kacincilevel == "WatchAd")
		{
			if (Application.internetReachability == NetworkReachability.NotReachable) {
				isShowing = !isShowing;
				izleyecekmisin.SetActive (isShowing);
			} else {
				reklamsayisi = 2;
				isShowing = !isShowing;
				PleaseWait.SetActive (!isShowing);
			}


			if (Application.internetReachability == NetworkReachability.NotReachable) {
				isShowing = !isShowing;
				NoConnection.SetActive (isShowing);
			}
		}

		// DontWatchAd and TryAgain just flip the shared flag and set their panel to the new value.
		if (kacincilevel == "DontWatchAd") {
			isShowing = !isShowing;
			izleyecekmisin.SetActive (isShowing);
		}
		if (kacincilevel == "TryAgain") {
			isShowing = !isShowing;
			NoConnection.SetActive (isShowing);
		}

		// Same steps as WatchAd, but each SetActive takes the negated flag. From the same starting
		// flag value, the two variants leave their panels in opposite states.
		if(kacincilevel == "WatchAd2")
		{
			if (Application.internetReachability == NetworkReachability.NotReachable) {
				isShowing = !isShowing;
				izleyecekmisin.SetActive (!isShowing);
			} else {
				reklamsayisi = 2;
				isShowing = !isShowing;
				PleaseWait.SetActive (isShowing);
			}


			if (Application.internetReachability == NetworkReachability.NotReachable) {
				isShowing = !isShowing;
				NoConnection.SetActive (!isShowing);
			}
		}

		// DontWatchAd2 and TryAgain2 mirror DontWatchAd and TryAgain, using the negated flag.
		if (kacincilevel == "DontWatchAd2") {
			isShowing = !isShowing;
			izleyecekmisin.SetActive (!isShowing);
		}
		if (kacincilevel == "TryAgain2") {
			isShowing = !isShowing;
			NoConnection.SetActive (!isShowing);
		}

		// Direct level choice. Level 1 needs no key; it writes balanceball1 and loads
		// LoadingScene.
		if (kacincilevel == "Bölüm1"){
			PlayerPrefs.SetInt("balanceball1", 1);
			Application.LoadLevel("LoadingScene");
		}
		// Levels 2 to 30 load only when BölümN is exactly 1. Otherwise the request is only logged
		// and nothing on screen changes.
		if (kacincilevel == "Bölüm2") {
			if(PlayerPrefs.GetInt("Bölüm2") == 1)
			{
				PlayerPrefs.SetInt("balanceball2", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm3") {
			if (PlayerPrefs.GetInt("Bölüm3") == 1)
			{
				PlayerPrefs.SetInt("balanceball3", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		// Level 4 needs both Bölüm4 and unlock4. If Bölüm4 is 1 but unlock4 is not, the shared
		// flag flips and izleyecekmisin is set to it. A later reward then sets unlock4 and loads
		// Bölüm4 directly rather than through LoadingScene.
		if (kacincilevel == "Bölüm4") {
			if (PlayerPrefs.GetInt("Bölüm4") == 1)
			{
				if (PlayerPrefs.GetInt("unlock4") == 1) {
					PlayerPrefs.SetInt("balanceball4", 1);
					Application.LoadLevel("LoadingScene");
				} else {
					isShowing = !isShowing;
					izleyecekmisin.SetActive (isShowing);
				}
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm5") {
			if (PlayerPrefs.GetInt("Bölüm5") == 1) {
				PlayerPrefs.SetInt("balanceball5", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm6") {
			if (PlayerPrefs.GetInt("Bölüm6") == 1) {
				PlayerPrefs.SetInt("balanceball6", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm7") {
			if (PlayerPrefs.GetInt("Bölüm7") == 1) {
				PlayerPrefs.SetInt("balanceball7", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm8") {
			if (PlayerPrefs.GetInt("Bölüm8") == 1) {
				PlayerPrefs.SetInt("balanceball8", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm9") {
			if (PlayerPrefs.GetInt("Bölüm9") == 1) {
				PlayerPrefs.SetInt("balanceball9", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm10") {
			if (PlayerPrefs.GetInt("Bölüm10") == 1) {
				PlayerPrefs.SetInt("balanceball10", 1);
				Application.LoadLevel("LoadingScene");
			}
			else{
				Debug.Log("Level Açık Değil!");
			}
		}if (kacincilevel == "Bölüm11") {
			if (PlayerPrefs.GetInt("Bölüm11") == 1) {
				PlayerPrefs.SetInt("balanceball11", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm12") {
			if (PlayerPrefs.GetInt("Bölüm12") == 1) {
				PlayerPrefs.SetInt("balanceball12", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm13") {
			if (PlayerPrefs.GetInt("Bölüm13") == 1) {
				PlayerPrefs.SetInt("balanceball13", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		// Same two-key gate as level 4, using Bölüm14 and unlock14.
		if (kacincilevel == "Bölüm14") {
			if (PlayerPrefs.GetInt("Bölüm14") == 1)
			{
				if (PlayerPrefs.GetInt("unlock14") == 1) {
					PlayerPrefs.SetInt("balanceball14", 1);
					Application.LoadLevel("LoadingScene");
				} else {
					isShowing = !isShowing;
					izleyecekmisin.SetActive (isShowing);
				}
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm15") {
			if (PlayerPrefs.GetInt("Bölüm15") == 1) {
				PlayerPrefs.SetInt("balanceball15", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm16") {
			if (PlayerPrefs.GetInt("Bölüm16") == 1) {
				PlayerPrefs.SetInt("balanceball16", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm17") {
			if (PlayerPrefs.GetInt("Bölüm17") == 1) {
				PlayerPrefs.SetInt("balanceball17", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm18") {
			if (PlayerPrefs.GetInt("Bölüm18") == 1) {
				PlayerPrefs.SetInt("balanceball18", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm19") {
			if (PlayerPrefs.GetInt("Bölüm19") == 1) {
				PlayerPrefs.SetInt("balanceball19", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm20") {
			if (PlayerPrefs.GetInt("Bölüm20") == 1) {
				PlayerPrefs.SetInt("balanceball20", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm21") {
			if (PlayerPrefs.GetInt("Bölüm21") == 1) {
				PlayerPrefs.SetInt("balanceball21", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm22") {
			if (PlayerPrefs.GetInt("Bölüm22") == 1) {
				PlayerPrefs.SetInt("balanceball22", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm23") {
			if (PlayerPrefs.GetInt("Bölüm23") == 1) {
				PlayerPrefs.SetInt("balanceball23", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		// Same two-key gate as level 4, using Bölüm24 and unlock24.
		if (kacincilevel == "Bölüm24") {
			if (PlayerPrefs.GetInt("Bölüm24") == 1)
			{
				if (PlayerPrefs.GetInt("unlock24") == 1) {
					PlayerPrefs.SetInt("balanceball24", 1);
					Application.LoadLevel("LoadingScene");
				} else {
					isShowing = !isShowing;
					izleyecekmisin.SetActive (isShowing);
				}
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm25") {
			if (PlayerPrefs.GetInt("Bölüm25") == 1) {
				PlayerPrefs.SetInt("balanceball25", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm26") {
			if (PlayerPrefs.GetInt("Bölüm26") == 1) {
				PlayerPrefs.SetInt("balanceball26", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm27") {
			if (PlayerPrefs.GetInt("Bölüm27") == 1) {
				PlayerPrefs.SetInt("balanceball27", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm28") {
			if (PlayerPrefs.GetInt("Bölüm28") == 1) {
				PlayerPrefs.SetInt("balanceball28", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		if (kacincilevel == "Bölüm29") {
			if (PlayerPrefs.GetInt("Bölüm29") == 1) {
				PlayerPrefs.SetInt("balanceball29", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
		// Level 30 is the last one handled, and the NextLevel block has no branch for leaving it.
		if (kacincilevel == "Bölüm30") {
			if (PlayerPrefs.GetInt("Bölüm30") == 1) {
				PlayerPrefs.SetInt("balanceball30", 1);
				Application.LoadLevel("LoadingScene");
			}
			else
			{
				Debug.Log("Level Açık Değil!");
			}
		}
	}
}
