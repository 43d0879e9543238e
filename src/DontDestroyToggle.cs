/*
 * Keeps its object across scene loads, then deactivates it in Start.
 */
using UnityEngine;

public class DontDestroyToggle : MonoBehaviour
{
     private void Awake()
    { 
        DontDestroyOnLoad(this.gameObject);
    }
    void Start()
    {
        gameObject.SetActive(false);
    }


}
