/*
 * Loads one fixed scene by name, replacing the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndOfGame : MonoBehaviour
{
    public void LoadNewScene()
    {
        SceneManager.LoadScene("8You Win");
    }
}
