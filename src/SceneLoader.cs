/*
 * Public methods load the next scene, return to the first scene, or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader : MonoBehaviour
{
    public void LoadNextScene()
    {
        int currentScene = SceneManager.GetActiveScene().buildIndex;
        // The modulo wraps past the last scene: with 3 scenes, index 2 loads index 0.
        SceneManager.LoadScene((currentScene + 1) % SceneManager.sceneCountInBuildSettings);
    }

    public void LoadStartScene()
    {
        SceneManager.LoadScene(0);
    }
    public void QuiteGame()
    {
        Application.Quit();
    }
}
