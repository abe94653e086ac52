/*
 * Checks the game's scripts in a Scene wired as Unity would wire it. Each test calls the scripts'
 * button methods, then reads the shared GlobalVariables, the named GameObjects' activeSelf, the
 * DialogueRunner's current node, the mixer and Screen. The two helpers set a selection field
 * before calling ClickForNextNode, the same order Program uses for a typed click.
 */
using UnityEngine;
using Xunit;

//One class, so that its tests run one at a time: each builds its own scene, whose DialogueRunner is the newest
public class GameTests
{
    /// <summary>
    /// xUnit builds a new GameTests for every test, so each test gets a fresh Scene.
    /// Screen.fullScreen is static, though, and is not reset between tests.
    /// </summary>
    private readonly Scene scene = new Scene();

    private void ClickCharacter(string name)
    {
        scene.characterSelection.selectedCharacter = name;
        scene.characterSelection.ClickForNextNode();
    }

    private void ClickFood(string name)
    {
        scene.foodSelection.selectedFood = name;
        scene.foodSelection.ClickForNextNode();
    }

    [Fact]
    public void CharacterButtonStopsTheRunningNodeAndStartsTheFirstFoodNode()
    {
        // The stub runner ignores StartDialogue while a node runs, so finding PickFood1 afterwards
        // shows that the click stopped ChooseCharacter first.
        scene.dialogueRunner.StartDialogue("ChooseCharacter");

        ClickCharacter("Derek");

        Assert.Equal("Derek", scene.globalVariables.currentCharacter);
        Assert.Equal("PickFood1", scene.dialogueRunner.CurrentNodeName);
    }

    [Fact]
    public void FoodButtonStoresTheFoodShowsItsWedgeAndRunsItsNode()
    {
        ClickCharacter("Aunt Bea");
        // Aunt Bea's first pick lands in slot 1, which means auntBFood1, AuntBWedge1 and the node
        // "AuntBea" + 1 + "Pie".
        ClickFood("Pie");

        Assert.Equal("Pie", scene.globalVariables.auntBFood1);
        Assert.True(scene.objects["AuntBWedge1"].activeSelf);
        Assert.Equal("AuntBea1Pie", scene.dialogueRunner.CurrentNodeName);
    }

    [Fact]
    public void CreditsOpenFromTheMainMenuAndReturn()
    {
        scene.creditsScreen.CreditsButton();
        Assert.True(scene.objects["Credits"].activeSelf);
        Assert.False(scene.objects["MainMenu"].activeSelf);

        scene.creditsScreen.Return();
        Assert.False(scene.objects["Credits"].activeSelf);
        Assert.True(scene.objects["MainMenu"].activeSelf);
    }

    [Fact]
    public void OptionsOpenFromTheMainMenuAndReturn()
    {
        scene.optionsScreen.OptionsButton();
        Assert.True(scene.objects["Options"].activeSelf);
        Assert.False(scene.objects["MainMenu"].activeSelf);

        scene.optionsScreen.Return();
        Assert.False(scene.objects["Options"].activeSelf);
        Assert.True(scene.objects["MainMenu"].activeSelf);
    }

    [Fact]
    public void OptionsOpenInGameAndCloseWithoutTheMainMenu()
    {
        // Hiding the main menu stands for being in a game. The last assert shows that InGameReturn
        // leaves the menu hidden.
        scene.objects["MainMenu"].SetActive(false);

        scene.optionsScreen.InGameOptionsButton();
        Assert.True(scene.objects["Options"].activeSelf);

        scene.optionsScreen.InGameReturn();
        Assert.False(scene.objects["Options"].activeSelf);
        Assert.False(scene.objects["MainMenu"].activeSelf);
    }

    [Fact]
    public void VolumeSetsTheMixersVolumeParameter()
    {
        scene.settingsMenu.SetVolume(-20f);

        // GetFloat returns false for a name never set, so true here proves SetVolume wrote
        // "Volume".
        Assert.True(scene.settingsMenu.audioMixer.GetFloat("Volume", out float volume));
        Assert.Equal(-20f, volume);
    }

    [Fact]
    public void FullScreenTurnsOffAndOn()
    {
        // The stub screen starts full, so turning it off first shows a change. The test ends with
        // it back on.
        scene.settingsMenu.SetFullScreen(false);
        Assert.False(Screen.fullScreen);

        scene.settingsMenu.SetFullScreen(true);
        Assert.True(Screen.fullScreen);
    }

    //The first food slot still "None" picks the node and the slot, and each character has its own node prefix and wedges
    [Theory]
    [InlineData("Derek", "Derek", "DerekWedge")]
    [InlineData("Aunt Bea", "AuntBea", "AuntBWedge")]
    [InlineData("Marcus", "Marcus", "MarcusWedge")]
    [InlineData("Granny Miriam", "Grandma", "GrannyWedge")]
    public void FoodSlotsFillInOrderWithTheCharactersNodesAndWedges(string character, string nodePrefix, string wedge)
    {
        string[] foods = { "Pizza", "Salad", "Cake" };
        for (int slot = 1; slot <= 3; slot++)
        {
            // Trace for Derek, slot 2: PickFood2 runs, Salad gives "Derek2Salad", and wedges 1 and
            // 2 are shown while 3 stays hidden.
            ClickCharacter(character);
            Assert.Equal("PickFood" + slot, scene.dialogueRunner.CurrentNodeName);

            ClickFood(foods[slot - 1]);
            Assert.Equal(nodePrefix + slot + foods[slot - 1], scene.dialogueRunner.CurrentNodeName);
            for (int wedgeSlot = 1; wedgeSlot <= 3; wedgeSlot++)
            {
                // GameObjects start hidden, so only the wedges for slots already filled may be
                // shown.
                Assert.Equal(wedgeSlot <= slot, scene.objects[wedge + wedgeSlot].activeSelf);
            }
        }
    }
}
