/*
 * Combines pairs of flags on the shared Item asset. DuckOn, TapeOn, HandOn and ScissorsOn set
 * single flags. Every frame, once both flags of a pair are true, two slots of _bools are cleared
 * and a third is set.
 */
using UnityEngine;

public class Craft : MonoBehaviour
{
    [SerializeField]
    public Item _Item;
    private void Update()
    {
        craftducktape();
        crartNails();
    }

    public void DuckOn()
    {
        _Item.Duck = true;
    }
    public void TapeOn()
    {
        _Item.Tape =true;
    }
    public void HandOn()
    {
        _Item.Hand =true;
    }
    public void ScissorsOn()
    {
        _Item.Scissors=true;
    }

    public void crartNails()
    {
        // Both flags stay true after crafting, so these same writes repeat every frame.
        if (_Item.Hand && _Item.Scissors == true)
        {
            _Item._bools[3] = false;
            _Item._bools[4] = false;
            _Item._bools[6] = true;


        }
    }

    public void craftducktape()
    {
        if (_Item.Duck && _Item.Tape == true)
        {
            _Item._bools[1] = false;
            _Item._bools[0] = false;
            _Item._bools[2] = true;
        }
    }







}
