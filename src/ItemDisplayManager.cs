/*
 * Mirrors the Item asset's _bools onto the UI. At start and then every frame, each true slot
 * copies its sprite into the matching Image and activates the matching button.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(SpriteRenderer))]
public class ItemDisplayManager : MonoBehaviour
{
    public Item _Item;

    public GameObject[] Button;

    public Image[] _Images;


    private void Start()
    {
        ActivateSprite();    
    }

    private void Update()
    {
        ActivateSprite();
    }

    public void ActivateSprite()
    {
        // ItemImage, _Images and Button need at least as many entries as _bools. False slots are
        // left as they are.
        for (int i = 0; i < _Item._bools.Length; i++)
        {
            if (_Item._bools[i] == true)
            {
                _Images[i].sprite = _Item.ItemImage[i];
                Button[i].SetActive(true);
            }
        }
    }
}
