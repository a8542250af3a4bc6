/*
 * Deletes the thirty PlayerPrefs keys balanceball1 through balanceball30 once, when this
 * component's Start runs, so values saved under them are gone unless something writes them again.
 */
using UnityEngine;

public class DeleteKey : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Deleting a key that was never saved raises no error, so this also runs on a fresh
		// install; no other PlayerPrefs keys are touched.
		PlayerPrefs.DeleteKey ("balanceball1");
		PlayerPrefs.DeleteKey ("balanceball2");
		PlayerPrefs.DeleteKey ("balanceball3");
		PlayerPrefs.DeleteKey ("balanceball4");
		PlayerPrefs.DeleteKey ("balanceball5");
		PlayerPrefs.DeleteKey ("balanceball6");
		PlayerPrefs.DeleteKey ("balanceball7");
		PlayerPrefs.DeleteKey ("balanceball8");
		PlayerPrefs.DeleteKey ("balanceball9");
		PlayerPrefs.DeleteKey ("balanceball10");
		PlayerPrefs.DeleteKey ("balanceball11");
		PlayerPrefs.DeleteKey ("balanceball12");
		PlayerPrefs.DeleteKey ("balanceball13");
		PlayerPrefs.DeleteKey ("balanceball14");
		PlayerPrefs.DeleteKey ("balanceball15");
		PlayerPrefs.DeleteKey ("balanceball16");
		PlayerPrefs.DeleteKey ("balanceball17");
		PlayerPrefs.DeleteKey ("balanceball18");
		PlayerPrefs.DeleteKey ("balanceball19");
		PlayerPrefs.DeleteKey ("balanceball20");
		PlayerPrefs.DeleteKey ("balanceball21");
		PlayerPrefs.DeleteKey ("balanceball22");
		PlayerPrefs.DeleteKey ("balanceball23");
		PlayerPrefs.DeleteKey ("balanceball24");
		PlayerPrefs.DeleteKey ("balanceball25");
		PlayerPrefs.DeleteKey ("balanceball26");
		PlayerPrefs.DeleteKey ("balanceball27");
		PlayerPrefs.DeleteKey ("balanceball28");
		PlayerPrefs.DeleteKey ("balanceball29");
		PlayerPrefs.DeleteKey ("balanceball30");
	}
}
