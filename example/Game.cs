// Does the engine's part for the game: lays out each scene's objects as the editor would,
// wires the buttons to the methods their OnClick names, and presses them for clicks.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Game
{
    /// <summary>
    /// Index i of Characters matches select.chars[i], info panel i and info button i. Icons is a
    /// separate order for the dialogue icon row.
    /// </summary>
    public static readonly string[] Characters = { "Eric", "Shane", "Rick", "Calvin", "Aaron" };
    public static readonly string[] Icons = { "Aaron", "Calvin", "Eric", "Rick", "Shane" };

    public string scene;
    public CharacterSelect select;
    public InfoTextC info;
    public TestSelect testSelect;
    public TextReader reader;

    /// <summary>
    /// Maps each input name to the button it presses and the bound method. An unknown name is
    /// ignored by Click.
    /// </summary>
    private Dictionary<string, (Button button, Action action)> clicks = new Dictionary<string, (Button, Action)>();

    public Game()
    {
        // Play loads CharacterSelect, which calls LayOut. Frame then runs Awake and Start on the
        // new components before the first click.
        Engine.Play("CharacterSelect", LayOut);
        Engine.Frame();
    }

    // A press on a button that is not interactable does nothing; a frame follows each click.
    public void Click(string click)
    {
        if (clicks.TryGetValue(click, out var wired) && wired.button.interactable)
        {
            wired.action();
        }
        // The frame also runs after a click whose action loaded a new scene, so that scene's
        // components get Awake and Start at once.
        Engine.Frame();
    }

    /// <summary>
    /// SceneManager.LoadScene calls this after dropping objects not kept by DontDestroyOnLoad.
    /// </summary>
    private void LayOut(string sceneName)
    {
        scene = sceneName;
        // Clearing stops buttons of the dropped scene from answering clicks.
        clicks.Clear();
        if (sceneName == "Chosen")
        {
            testSelect = new GameObject("Names").AddComponent<TestSelect>();
            testSelect.names = Row(Characters, 0, true);

            reader = new GameObject("Dialogue").AddComponent<TextReader>();
            reader.icons = Row(Icons, 1, false);
            reader.activeLine = new GameObject("ActiveLine").AddComponent<Text>();
            Wire("next", Row(new[] { "Next" }, 2, true)[0].AddComponent<Button>(), reader, "NextLine");
            return;
        }
        // The tag lets FindGameObjectWithTag find this object again once the Chosen scene is open.
        GameObject charData = new GameObject("CharData") { tag = "CharData" };
        select = charData.AddComponent<CharacterSelect>();
        select.chars = Row(Characters, 0, true).Select(o => o.AddComponent<Button>()).ToArray();
        // The numbers sit hidden in row 1. The tests expect number n to appear on the n-th picked
        // button.
        select.nums = Row(new[] { "1", "2", "3", "4", "5" }, 1, false);
        select.startBtn = Row(new[] { "Start" }, 2, true)[0].AddComponent<Button>();
        Wire("start", select.startBtn, select, "LoadNext");

        info = new GameObject("InfoText").AddComponent<InfoTextC>();
        info.CharInfo = Row(Characters, 3, false);
        // One flag per info panel, all false at first.
        info.isClicked = new bool[Characters.Length];
        Button[] infoBtns = Row(Characters, 4, true).Select(o => o.AddComponent<Button>()).ToArray();
        for (int i = 0; i < Characters.Length; i++)
        {
            // For i = 0, click "Eric" calls select.EricSelect and "info Eric" calls info.EricInfo.
            Wire(Characters[i], select.chars[i], select, Characters[i] + "Select");
            Wire("info " + Characters[i], infoBtns[i], info, Characters[i] + "Info");
        }
    }

    private void Wire(string click, Button button, MonoBehaviour target, string method)
    {
        // CreateDelegate binds a parameterless void instance method by name and throws
        // ArgumentException if none matches, so a wrong OnClick name fails at layout, not on the
        // click.
        clicks[click] = (button, (Action)Delegate.CreateDelegate(typeof(Action), target, method));
    }

    // One object a name, side by side in row y.
    private static GameObject[] Row(string[] names, float y, bool active)
    {
        // The element index becomes x, so entry i sits at (i, y, 0).
        return names.Select((name, x) =>
        {
            GameObject o = new GameObject(name);
            o.transform.position = new Vector3(x, y, 0);
            o.SetActive(active);
            return o;
        }).ToArray();
    }

    // What the screen shows, in plain text.
    public string Screen()
    {
        if (scene == "Chosen")
        {
            string names = string.Join(" ", testSelect.names.Where(n => n.activeSelf).OrderBy(n => n.transform.position.x).Select(n => n.name));
            GameObject icon = reader.icons.FirstOrDefault(i => i.activeSelf);
            return "names: " + names + "\nicon: " + (icon == null ? "none" : icon.name) + "  line: " + reader.activeLine.text;
        }
        IEnumerable<string> numbers = select.nums.Where(n => n.activeSelf)
            .Select(n => n.name + " at " + select.chars.First(c => c.transform.position.Equals(n.transform.position)).gameObject.name);
        GameObject panel = info.CharInfo.FirstOrDefault(p => p.activeSelf);
        return "numbers: " + string.Join(", ", numbers)
            + "\npressable: " + string.Join(" ", select.chars.Where(c => c.interactable).Select(c => c.gameObject.name))
            + "\nstart: " + (select.startBtn.interactable ? "pressable" : "not pressable")
            + "\ninfo: " + (panel == null ? "none" : panel.name);
    }
}
