/*
 * Asset holding a FontSize field that its private update method copies from ScalerScript's static
 * slider value.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

[CreateAssetMenu(menuName = "SliderCheckValue")]

public class SliderValue : ScriptableObject
{
    public int FontSize;

    public ScalerScript ScalerScript;



    void update()
    {
      FontSize = ScalerScript._sliderValue;
    }

}
