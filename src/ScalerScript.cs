/*
 * Applies a slider's value as the font size of every listed Text and shows that value in a label.
 * It also stores the value in a static field.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
public class ScalerScript : MonoBehaviour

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
            // The float is truncated, so 14.7 gives size 14, while the label still reads 14.7.
            text.fontSize = (int)slider.value;
        }

        _FontSize.text = slider.value.ToString();
        _sliderValue = (int)slider.value;
    }
}
