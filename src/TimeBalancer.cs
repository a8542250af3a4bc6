/*
 * Restores normal Time.timeScale on start, since the slowed pause value persists across scene
 * loads.
 */
using UnityEngine;

public class TimeBalancer : MonoBehaviour
{
     void Start()
    {
        
        Time.timeScale = 1f;
    }
}
