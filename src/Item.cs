/*
 * Shared asset holding the flags that Craft, SetSprite and ItemDisplayManager read and write.
 * ItemImage is indexed in step with _bools.
 */
using UnityEngine;


[CreateAssetMenu(fileName = "New item", menuName = "Item")]
public class Item : ScriptableObject
{
    public Sprite[] ItemImage;
    public static bool Image = true;
    //if true Item spawns
    public bool[] _bools;

    
    public bool Duck;
    public bool Tape;
    public bool Hand;
    public bool Scissors;


    


}
