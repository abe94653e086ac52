// Runs the game's scripts without Unity: each line typed is one button click.
using System;
using System.Globalization;

// Reads clicks from standard input, one per line, until ReadLine returns null at end of input.
// Each click goes to a script on one shared Scene, so state such as the chosen character carries
// from one line to the next. The first word names the button and the rest of the line is its
// argument.
Scene scene = new Scene();
string line;
while ((line = Console.ReadLine()) != null)
{
    // Splitting into at most two parts keeps spaces in the argument, so "character Aunt Bea" gives
    // "character" and "Aunt Bea". An empty line gives one empty word and falls to default.
    string[] words = line.Trim().Split(' ', 2);
    string rest = words.Length > 1 ? words[1] : "";
    try
    {
        // "credits" and "options" match only with no argument or with "return", so "credits x" is
        // an unknown click.
        switch (words[0], rest)
        {
            case ("character", _):
                scene.characterSelection.selectedCharacter = rest;
                scene.characterSelection.ClickForNextNode();
                break;
            case ("food", _):
                scene.foodSelection.selectedFood = rest;
                scene.foodSelection.ClickForNextNode();
                break;
            case ("credits", ""):
                scene.creditsScreen.CreditsButton();
                break;
            case ("credits", "return"):
                scene.creditsScreen.Return();
                break;
            case ("options", ""):
                scene.optionsScreen.OptionsButton();
                break;
            case ("options", "return"):
                scene.optionsScreen.Return();
                break;
            case ("ingame", "options"):
                scene.optionsScreen.InGameOptionsButton();
                break;
            case ("ingame", "return"):
                scene.optionsScreen.InGameReturn();
                break;
            case ("volume", _):
                // The invariant culture reads "0.5" with a dot on any locale. Text that does not
                // parse throws and is caught below.
                scene.settingsMenu.SetVolume(float.Parse(rest, CultureInfo.InvariantCulture));
                break;
            case ("fullscreen", _):
                scene.settingsMenu.SetFullScreen(bool.Parse(rest));
                break;
            default:
                Console.WriteLine("Unknown click: " + line);
                break;
        }
    }
    catch (Exception exception)
    {
        //Unity logs an exception thrown by a click and goes on
        Console.WriteLine(exception.GetType().Name + ": " + exception.Message);
    }
}
