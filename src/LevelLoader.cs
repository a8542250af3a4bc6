using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The LoadingScene's loader: the map, NextLevel and TryAgain set "balanceballN" to 1 before they
/// load "LoadingScene", and Start loads "BölümN" for it.
/// </summary>
public class LevelLoader : MonoBehaviour {

	void Start () {
		for (int i = 1; i <= 30; i++) {
			if (PlayerPrefs.GetInt ("balanceball" + i) == 1) {
				SceneManager.LoadScene ("Bölüm" + i);
				return;
			}
		}
	}
}
