// Does Unity's part for the game's scripts: builds the scene's objects, wires them as the inspector would and calls Start.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Audio;
using Yarn.Unity;

public class Scene
{
    public GlobalVariables globalVariables = new GlobalVariables();
    /// <summary>
    /// Field initializers run before the constructor body, so this runner exists before any Start
    /// below and is the newest DialogueRunner that FindObjectOfType can return.
    /// </summary>
    public DialogueRunner dialogueRunner = new DialogueRunner();
    public CharacterSelection characterSelection = new CharacterSelection();
    public FoodSelection foodSelection = new FoodSelection();
    public CreditsScreen creditsScreen = new CreditsScreen();
    public OptionsScreen optionsScreen = new OptionsScreen();
    public SettingsMenu settingsMenu = new SettingsMenu();

    //The scene's GameObjects by name: the panels and the food wedges
    public Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

    public Scene()
    {
        // Set before Start, as the inspector's values are in Unity.
        characterSelection.nodeName1 = "PickFood1";
        characterSelection.nodeName2 = "PickFood2";
        characterSelection.nodeName3 = "PickFood3";
        settingsMenu.audioMixer = new AudioMixer();

        foreach (MonoBehaviour script in new MonoBehaviour[] { characterSelection, foodSelection, creditsScreen, optionsScreen })
        {
            //Every GlobalVariables field points at the one GlobalVariables, every GameObject field at the object of its name
            foreach (FieldInfo field in script.GetType().GetFields())
            {
                if (field.FieldType == typeof(GlobalVariables))
                {
                    field.SetValue(script, globalVariables);
                }
                else if (field.FieldType == typeof(GameObject))
                {
                    if (!objects.ContainsKey(field.Name))
                    {
                        objects[field.Name] = new GameObject(field.Name);
                    }
                    field.SetValue(script, objects[field.Name]);
                }
            }
            // Only a non-public instance Start is found; a script without one gives null and is
            // skipped.
            script.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, null);
        }
        // Shown after every Start so the scene opens on the main menu; this throws
        // KeyNotFoundException if no wired script has a MainMenu field.
        objects["MainMenu"].SetActive(true);
    }
}
