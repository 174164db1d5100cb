using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader : MonoBehaviour
{
    public void LoadNextScene()
    {
        int currentScene = SceneManager.GetActiveScene().buildIndex;
        // Loads the scene after the active one in build order, so calling this from the last scene
        // has no next index to load.
        SceneManager.LoadScene(currentScene + 1);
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
