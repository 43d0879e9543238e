using UnityEngine;

public class ThemeShallBeOn : MonoBehaviour
{
   /// <summary>
   /// Survives scene loads; a second instance destroys itself.
   /// </summary>
   private void Awake()
            {
                if (FindObjectsOfType<ThemeShallBeOn>().Length > 1) { Destroy(gameObject); return; }
                DontDestroyOnLoad(this.gameObject);
            }
}
