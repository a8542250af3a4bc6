/*
 * Fills the whole screen with one serialized texture, redrawn on every OnGUI call.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class LoadingSceneBackground : MonoBehaviour
{
    [SerializeField]
    private Texture2D _background;
    void OnGUI()
    {
        GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), _background);
    }
}
