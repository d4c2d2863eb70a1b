/*
 * Tests drive Game through named clicks, as a player would, and then check the fields and objects
 * that the scene scripts leave behind. Choose builds a fresh Game and clicks character names in
 * the given order. Order is the pick sequence most tests use, and Recorded is what CharacterSelect
 * should hold after it. Each test starts with new Game(), which clears the engine's object list,
 * so no test sees another test's objects.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Through the scenes as example/ lays them out; one class, as the engine stand-in is shared.
public class GameTests
{
    private static readonly string[] Order = { "Calvin", "Aaron", "Eric", "Shane", "Rick" };
    /// <summary>
    /// Entry k is the 1-based place in Icons of the k-th pick in Order. Calvin is second in Icons,
    /// so Recorded starts with 2, and Aaron is first there, so 1 follows.
    /// </summary>
    private static readonly int[] Recorded = { 2, 1, 3, 5, 4 };

    private static Game Choose(params string[] order)
    {
        Game game = new Game();
        foreach (string name in order)
        {
            game.Click(name);
        }
        return game;
    }

    [Fact]
    public void ChoosingRecordsTheOrderNumbersEachButtonAndOpensStartAfterTheFifth()
    {
        Game game = new Game();
        for (int n = 0; n < Order.Length; n++)
        {
            // Start must stay unpressable until all five picks are made, including right before
            // the fifth.
            Assert.False(game.select.startBtn.interactable);
            game.Click(Order[n]);
            Button button = game.select.chars[Array.IndexOf(Game.Characters, Order[n])];
            // Pick n should show number n and move it onto the picked button's spot. Pick n should
            // also turn that button off.
            Assert.True(game.select.nums[n].activeSelf);
            Assert.Equal(button.transform.position, game.select.nums[n].transform.position);
            Assert.False(button.interactable);
        }
        Assert.Equal(Recorded, game.select.characters);
        Assert.True(game.select.startBtn.interactable);
    }

    [Fact]
    public void InfoPressShowsThatPanelAloneAndTheSamePressAgainHidesAll()
    {
        Game game = new Game();
        game.Click("info Eric");
        game.Click("info Shane");
        Assert.Equal(new[] { false, true, false, false, false }, game.info.CharInfo.Select(p => p.activeSelf));
        game.Click("info Shane");
        Assert.All(game.info.CharInfo, p => Assert.False(p.activeSelf));
    }

    [Fact]
    public void StartOpensChosenAfterTheFifthChoiceAndTheChoiceIsStillFound()
    {
        // Four picks leave Start unpressable, so Click skips its action and the scene stays.
        Game game = Choose(Order.Take(4).ToArray());
        game.Click("start");
        Assert.Equal("CharacterSelect", game.scene);
        game.Click(Order[4]);
        game.Click("start");
        Assert.Equal("Chosen", game.scene);
        // The tag lookup runs after the Chosen layout, so the CharData object and its component
        // must have outlived the scene load.
        Assert.Equal(Recorded, GameObject.FindGameObjectWithTag("CharData").GetComponent<CharacterSelect>().characters);
    }

    [Fact]
    public void ChosenShowsTheNamesInTheChosenOrder()
    {
        Game game = Choose(Order);
        game.Click("start");
        // Names start at x 0 to 4 in Characters order, so the Chosen scripts must have moved them
        // into pick order.
        Assert.Equal(Order, game.testSelect.names.OrderBy(n => n.transform.position.x).Select(n => n.name));
    }

    [Fact]
    public void DialogueWalksElevenLinesWithTheSpeakersLineAndIcon()
    {
        Directory.SetCurrentDirectory(Path.GetTempPath()); // a player starts from any folder
        Game game = Choose(Order);
        game.Click("start");
        int[] speakers = { 0, 1, 2, 3, 4, 0, 4, 1, 3, 2, 0 }; // places in the choice
        for (int line = 1; line <= speakers.Length; line++)
        {
            string speaker = Order[speakers[line - 1]];
            Assert.Equal(speaker + ": line " + line, game.reader.activeLine.text);
            Assert.Equal(new[] { speaker }, game.reader.icons.Where(i => i.activeSelf).Select(i => i.name));
            game.Click("next");
        }
    }
}
