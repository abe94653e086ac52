using UnityEngine;
using Yarn.Unity;

/// <summary>
/// Turns a character click into the food-selection node for that character's first food slot that
/// is still "None".
/// </summary>
public class CharacterSelection : MonoBehaviour
{
    //The following variable is set when a character button is clicked and contains the name of the character you selected
    public string selectedCharacter;
    //This variable is set to equal selected character when you click for the next node
    public GlobalVariables currentCharacter;

    public GlobalVariables derekFood1;
    public GlobalVariables derekFood2;
    public GlobalVariables derekFood3;

    public GlobalVariables auntBFood1;
    public GlobalVariables auntBFood2;
    public GlobalVariables auntBFood3;

    public GlobalVariables marcusFood1;
    public GlobalVariables marcusFood2;
    public GlobalVariables marcusFood3;

    public GlobalVariables grannyFood1;
    public GlobalVariables grannyFood2;
    public GlobalVariables grannyFood3;

    //This is the node we want the dialogue system to run. It is assigned based on which food slot is still "None".
    public string targetNodeName;
    //These three are for the three possible nodes to be run. Set them in the inspector on your object that is selecting a character.
    public string nodeName1;
    public string nodeName2;
    public string nodeName3;

    //Components for the yarn spinner dialogue system
    private DialogueRunner dialogueRunner;

    /// <summary>
    /// FindObjectOfType returns the first active DialogueRunner in the scene, or null if there is
    /// none, in which case ClickForNextNode throws.
    /// </summary>
    void Start()
    {
        dialogueRunner = FindObjectOfType<DialogueRunner>();
    }

    void Update()
    {
        
    }

    //This function is for when you click a character, it moves them from the character selection node to the food selection node
    public void ClickForNextNode()
    {
        // Names are compared exactly and case-sensitively, so they must match the button strings
        // ("Derek", "Aunt Bea", "Marcus", "Granny Miriam"). Any other name leaves currentCharacter
        // and targetNodeName unchanged.
        if (selectedCharacter.Equals("Derek"))
        {
            
            // FoodSelection reads this value to decide whose slots to fill, so it must be set
            // before any food is clicked.
            currentCharacter.currentCharacter = selectedCharacter;
            Debug.Log("The selected character is " + selectedCharacter + " and the global variable currentCharacter has been set to " + currentCharacter.currentCharacter + ".");

            // Slots are checked in order 1, 2, 3 and the first "None" wins. If all three are
            // filled, targetNodeName keeps its last value and that node is started again.
            if (derekFood1.derekFood1.Equals("None"))
            {
                Debug.Log("targetNodeName set to " + nodeName1 + ".");
                targetNodeName = nodeName1;
            }
            else if (derekFood2.derekFood2.Equals("None"))
            {
                Debug.Log("targetNodeName set to " + nodeName2 + ".");
                targetNodeName = nodeName2;
            }
            else if (derekFood3.derekFood3.Equals("None"))
            {
                Debug.Log("targetNodeName set to " + nodeName3 + ".");
                targetNodeName = nodeName3;
            }
        }

        if (selectedCharacter.Equals("Aunt Bea"))
        {
            currentCharacter.currentCharacter = selectedCharacter;
            if (auntBFood1.auntBFood1.Equals("None"))
            {
                targetNodeName = nodeName1;
            }
            else if (auntBFood2.auntBFood2.Equals("None"))
            {
                targetNodeName = nodeName2;
            }
            else if (auntBFood3.auntBFood3.Equals("None"))
            {
                targetNodeName = nodeName3;
            }
        }

        if (selectedCharacter.Equals("Marcus"))
        {
            currentCharacter.currentCharacter = selectedCharacter;
            if (marcusFood1.marcusFood1.Equals("None"))
            {
                targetNodeName = nodeName1;
            }
            else if (marcusFood2.marcusFood2.Equals("None"))
            {
                targetNodeName = nodeName2;
            }
            else if (marcusFood3.marcusFood3.Equals("None"))
            {
                targetNodeName = nodeName3;
            }
        }

        if (selectedCharacter.Equals("Granny Miriam"))
        {
            currentCharacter.currentCharacter = selectedCharacter;
            if (grannyFood1.grannyFood1.Equals("None"))
            {
                targetNodeName = nodeName1;
            }
            else if (grannyFood2.grannyFood2.Equals("None"))
            {
                targetNodeName = nodeName2;
            }
            else if (grannyFood3.grannyFood3.Equals("None"))
            {
                targetNodeName = nodeName3;
            }
        }

        // The running node is stopped first when switching to a different node.
        if (dialogueRunner.CurrentNodeName != targetNodeName)
        {
            dialogueRunner.Stop();
        }
        dialogueRunner.StartDialogue(targetNodeName);
    }

    
}
