using UnityEngine;

public class ThemeShallBeOn : MonoBehaviour
{
   /// <summary>
   /// Survives scene loads; reloading the scene it starts in adds a second instance.
   /// </summary>
   private void Awake()
            {
                DontDestroyOnLoad(this.gameObject);
            }
}
