/*
 * Drives the game scripts through Game's wiring and checks the state they leave. Pickups fill
 * Item._bools, a frame lets the inventory and crafting react, the slider sets text size, and the
 * scene buttons load, show, hide and quit. The engine's live objects are static, so each test's
 * constructor loads a scene before building its own room.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// Live objects are shared: each test starts on a freshly loaded room.
public class JobTests
{
    readonly Game game = new Game();

    public JobTests()
    {
        SceneManager.LoadScene("1Room");
        game.Room();
    }

    [Fact]
    public void PickupMarksItsSlotOnce()
    {
        game.Pickups[5].SetSpriteBool();
        game.Pickups[5].SetSpriteBool();
        // Only slot 5, Key, is set, and the second pickup of it changes nothing.
        Assert.Equal(new[] { false, false, false, false, false, true, false }, game.Item._bools);
    }

    [Fact]
    public void InventoryShowsHeldSlotsOnly()
    {
        game.Pickups[3].SetSpriteBool();
        PlayerLoop.RunFrame();
        Assert.Equal(new[] { "Hand" }, game.Inventory.Button.Where(b => b.activeSelf).Select(b => b.name));
        Assert.Same(game.Item.ItemImage[3], game.Inventory._Images[3].sprite);
    }

    [Fact]
    public void CraftNeedsBothHalves()
    {
        // Slots 0, 1, 3 and 4 are Duck, Tape, Hand and Scissors.
        foreach (var i in new[] { 0, 1, 3, 4 }) game.Pickups[i].SetSpriteBool();
        game.Craft.DuckOn();
        game.Craft.HandOn();
        // Duck and Hand alone craft nothing, so the frame leaves the held items as they were.
        PlayerLoop.RunFrame();
        Assert.Equal(new[] { true, true, false, true, true, false, false }, game.Item._bools);
        game.Craft.TapeOn();
        game.Craft.ScissorsOn();
        PlayerLoop.RunFrame();
        // Once Tape and Scissors are also chosen, the expected state holds only Duct tape and
        // Nails, with all four inputs cleared.
        Assert.Equal(new[] { false, false, true, false, false, false, true }, game.Item._bools);
    }

    [Fact]
    public void SliderSetsTextSize()
    {
        game.Size(20.5f);
        // The test expects 20.5 to give font size 20 while the label shows the unrounded value.
        Assert.All(game.Texts, text => Assert.Equal(20, text.fontSize));
        Assert.All(game.Labels, label => Assert.Equal(20.5f.ToString(), label.text));
        Assert.Equal(new[] { 20, 20 }, new[] { ScalerScript._sliderValue, ScalerScriptNew._sliderValue });
    }

    [Fact]
    public void SceneButtonsChangeShowHideAndQuit()
    {
        game.Buttons.ChangeScene("2Hall");
        Assert.Equal("2Hall", SceneManager.GetActiveScene().name);
        Assert.Empty(Object.FindObjectsOfType<Craft>(true));
        game.Buttons.Activate(game.Panel);
        Assert.True(game.Panel.activeSelf);
        game.Buttons.UnActivate(game.Panel);
        Assert.False(game.Panel.activeSelf);
        var quit = false;
        Application.quitting += () => quit = true;
        game.Buttons.QuitGame();
        Assert.True(quit);
    }

    [Fact]
    public void EndOfGameLoadsWinningScene()
    {
        game.End.LoadNewScene();
        Assert.Equal("8You Win", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void PanelAndThemeCarryOver()
    {
        PlayerLoop.RunFrame();
        Assert.False(game.Panel.activeSelf);
        SceneManager.LoadScene("1Room");
        game.Room();
        game.Buttons.ChangeScene("2Hall");
        Assert.Contains(game.Panel, Object.FindObjectsOfType<DontDestroyToggle>(true).Select(c => c.gameObject));
        Assert.Single(Object.FindObjectsOfType<ThemeShallBeOn>());
    }
}
