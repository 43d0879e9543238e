/*
 * Sets slot SpriteToSpawn of the shared Item to true, which ItemDisplayManager then displays.
 */
using UnityEngine;

[RequireComponent(typeof(SpriteRenderer))]
public class SetSprite : MonoBehaviour
{
    public Item _Item;

    public int SpriteToSpawn;

   public void SetSpriteBool()
    {
        if(_Item._bools[SpriteToSpawn] == false)
        {
            _Item._bools[SpriteToSpawn] = true;

        }
        
    }



}
