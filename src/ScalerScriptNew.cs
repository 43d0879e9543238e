/*
 * Sets every listed Text's font size from a slider, shows the value in a label and keeps it
 * statically. This static field is separate from ScalerScript's.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
public class ScalerScriptNew : MonoBehaviour

{
    public GameObject Test;

    [SerializeField]
    Text _FontSize;

    [SerializeField]
    Text[] _Text;

    public static int _sliderValue;
    // Update is called once per frame
    void Update()
    {

    }

    public void TextScale(Slider slider)
    {
        foreach (Text text in _Text)
        {
            text.fontSize = (int)slider.value;
        }

        _FontSize.text = slider.value.ToString();
        // Truncated like the font size, so a slider at 9.9 stores 9.
        _sliderValue = (int)slider.value;
    }
}
