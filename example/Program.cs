// The Unity host's part: builds each loaded scene's room, makes the UI's call for each line, runs a frame.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

// Drives the game's scripts from standard input. Game builds a fresh room of components whenever a
// scene loads, and each input line becomes one UI call on that room. After PlayerLoop.RunFrame has
// sent Start and Update, a one-line status is printed. The sceneLoaded handler is attached before
// the first LoadScene so that scene gets its room too, and because Room rewrites Game's fields,
// every command acts on the newest room.
var game = new Game();
SceneManager.sceneLoaded += (scene, mode) => game.Room();
// Application.Quit raises quitting, so the quit command ends the process here with exit code 0.
Application.quitting += () => Environment.Exit(0);
SceneManager.LoadScene("1Room");
// The loop runs until standard input ends, when ReadLine returns null.
for (string line; (line = Console.ReadLine()) != null;)
{
    // A limit of two keeps spaces inside the argument: "scene 8You Win" splits into "scene" and
    // "8You Win".
    var words = line.Split(' ', 2);
    switch (words[0])
    {
        // The number is a slot in Names order, so "pickup 3" picks up Hand.
        case "pickup": game.Pickups[int.Parse(words[1])].SetSpriteBool(); break;
        case "duck": game.Craft.DuckOn(); break;
        case "tape": game.Craft.TapeOn(); break;
        case "hand": game.Craft.HandOn(); break;
        case "scissors": game.Craft.ScissorsOn(); break;
        case "size": game.Size(float.Parse(words[1])); break;
        case "show": game.Buttons.Activate(game.Panel); break;
        case "hide": game.Buttons.UnActivate(game.Panel); break;
        case "scene": game.Buttons.ChangeScene(words[1]); break;
        case "win": game.End.LoadNewScene(); break;
        case "quit": game.Buttons.QuitGame(); break;
        // An unknown command skips both the frame and the status line.
        default: Console.WriteLine($"unknown: {line}"); continue;
    }
    PlayerLoop.RunFrame();
    // includeInactive is needed because a hidden panel's toggle would otherwise not be found;
    // "gone" means no DontDestroyToggle is live any more.
    var panel = Object.FindObjectsOfType<DontDestroyToggle>(true).Any() ? game.Panel.activeSelf ? "shown" : "hidden" : "gone";
    var shown = game.Inventory.Button.Where(button => button.activeSelf).Select(button => button.name);
    // Index 0 is the pair wired to ScalerScript, so the status shows that scaler's label text and
    // font size.
    Console.WriteLine($"scene {SceneManager.GetActiveScene().name} | items {string.Join(", ", shown)} | size {game.Labels[0].text} ({game.Texts[0].fontSize})"
        + $" | panel {panel} | themes {Object.FindObjectsOfType<ThemeShallBeOn>().Length}");
}

public class Game
{
    /// <summary>
    /// The order here fixes each item's slot: index i is the same item in Item._bools,
    /// Item.ItemImage, Pickups and the inventory buttons.
    /// </summary>
    static readonly string[] Names = { "Duck", "Tape", "Duct tape", "Hand", "Scissors", "Key", "Nails" };
    public Item Item = new Item { _bools = new bool[Names.Length], ItemImage = Names.Select(name => new Sprite { name = name }).ToArray() };
    public ManageScene Buttons = new ManageScene();
    public GameObject Panel = new GameObject("Panel");
    public SetSprite[] Pickups = new SetSprite[Names.Length];
    public Text[] Labels = new Text[2], Texts = new Text[2];
    public Craft Craft;
    public ItemDisplayManager Inventory;
    public Slider Slider;
    public ScalerScript Scaler;
    public ScalerScriptNew ScalerNew;
    public EndOfGame End;

    public Game() => Panel.AddComponent<DontDestroyToggle>();

    // What a scene file would hold, all wired to the one Item asset.
    public void Room()
    {
        var room = new GameObject("Room");
        new GameObject("Theme").AddComponent<ThemeShallBeOn>();
        for (int i = 0; i < Names.Length; i++)
        {
            (Pickups[i] = room.AddComponent<SetSprite>())._Item = Item;
            Pickups[i].SpriteToSpawn = i;
        }
        (Craft = room.AddComponent<Craft>())._Item = Item;
        (Inventory = room.AddComponent<ItemDisplayManager>())._Item = Item;
        Inventory.Button = Names.Select(name => new GameObject(name)).ToArray();
        Inventory._Images = Inventory.Button.Select(button => { button.SetActive(false); return button.AddComponent<Image>(); }).ToArray();
        Slider = room.AddComponent<Slider>();
        Serialize(Scaler = room.AddComponent<ScalerScript>(), 0);
        Serialize(ScalerNew = room.AddComponent<ScalerScriptNew>(), 1);
        End = room.AddComponent<EndOfGame>();
    }

    // Sets a scaler's private [SerializeField] fields as Unity's serializer does.
    void Serialize(MonoBehaviour scaler, int i)
    {
        var flags = BindingFlags.Instance | BindingFlags.NonPublic;
        // GetField returns null when no private instance field has that name, so renaming a field
        // in the scaler makes this line throw.
        scaler.GetType().GetField("_FontSize", flags).SetValue(scaler, Labels[i] = scaler.gameObject.AddComponent<Text>());
        scaler.GetType().GetField("_Text", flags).SetValue(scaler, new[] { Texts[i] = scaler.gameObject.AddComponent<Text>() });
    }

    // The slider's On Value Changed.
    public void Size(float value)
    {
        Slider.value = value;
        Scaler.TextScale(Slider);
        ScalerNew.TextScale(Slider);
    }
}
