/*
 * Asset whose one-argument methods load a scene by name in single mode, show or hide a given
 * object, or quit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[CreateAssetMenu(fileName = "SceneManager", menuName = "ButtonsUseScenes")]
public class ManageScene : ScriptableObject
{
    public void ChangeScene(string sceneName)
    {
        SceneManager.LoadScene(sceneName, LoadSceneMode.Single);
    }

    public void Activate(GameObject gameObject)
    {
        gameObject.SetActive(true);
    }

    public void UnActivate(GameObject gameObject)
    {
        gameObject.SetActive(false);
    }

    public void QuitGame()
    {
        // Application.Quit does nothing inside the Unity editor.
        Application.Quit();
    }
}
