/*
 * Records a food pick for the current character and plays the dialogue node for it.
 * ClickForNextNode reads the character name from a shared GlobalVariables component and finds that
 * character's first food slot still holding "None". It writes selectedFood into that slot, builds
 * the node name from a character prefix, the slot number and the food, and shows the matching
 * wedge object. It then passes that node to the DialogueRunner found in Start, so Start must run
 * before any click.
 */
using UnityEngine;
using Yarn.Unity;

public class FoodSelection : MonoBehaviour
{
    /// <summary>
    /// Each wedge object belongs to one character and slot, and is only ever switched on here, when
    /// the slot with the same number is filled.
    /// </summary>
    [SerializeField] public GameObject DerekWedge1;
    [SerializeField] public GameObject DerekWedge2;
    [SerializeField] public GameObject DerekWedge3;
    [SerializeField] public GameObject AuntBWedge1;
    [SerializeField] public GameObject AuntBWedge2;
    [SerializeField] public GameObject AuntBWedge3;
    [SerializeField] public GameObject MarcusWedge1;
    [SerializeField] public GameObject MarcusWedge2;
    [SerializeField] public GameObject MarcusWedge3;
    [SerializeField] public GameObject GrannyWedge1;
    [SerializeField] public GameObject GrannyWedge2;
    [SerializeField] public GameObject GrannyWedge3;

    //These variables store the food item that has been selected in string variables. The first letter must be uppercase and the rest must contain no spaces and lowercase.
    //Check the node names in the node after character selection to compare if needed, this node always carries the same tags however.
    public string selectedFood;
    /// <summary>
    /// This script only reads this component's currentCharacter string. It must hold the exact
    /// display name, such as "Aunt Bea", and a null value throws at the first Equals.
    /// </summary>
    public GlobalVariables currentCharacter;

    /// <summary>
    /// Each slot is read and written only through the field of the same name on its own reference.
    /// A slot counts as free while that field equals "None", the value GlobalVariables starts with.
    /// </summary>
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

    //This is the node we want the dialogue system to run when a food wedge is clicked. It is assigned based on which food slot is still "None".
    public string targetNodeName;

    //These three are for the three possible nodes to be run by clicking a food wedge. They are built from the character, the slot and the selected food.
    public string nodeName1;
    /// <summary>
    /// Like nodeName1, these are overwritten by each click that fills the slot with the same
    /// number, so inspector values never reach the dialogue runner.
    /// </summary>
    public string nodeName2;
    public string nodeName3;

    //Components for the yarn spinner dialogue system
    private DialogueRunner dialogueRunner;

    void Start()
    {
        // This takes the first DialogueRunner in the scene, and ClickForNextNode uses it without a
        // null check.
        dialogueRunner = FindObjectOfType<DialogueRunner>();
    }

    void Update()
    {

    }

    //This function is for when you click a food, it stores the food and runs the matching food dialogue node
    public void ClickForNextNode()
    {
        // A name can match at most one of the four blocks, and within a block the else-if chain
        // fills only the lowest free slot per click.
        if (currentCharacter.currentCharacter.Equals("Derek"))
        {
            Debug.Log("The current selected character is " + currentCharacter.currentCharacter + ".");
            // For example, with "Apple" in slot 1 and "None" in slot 2, selecting "Bread" skips
            // this branch, sets nodeName2 to "Derek2Bread", stores "Bread" in slot 2 and shows
            // DerekWedge2.
            if (derekFood1.derekFood1.Equals("None"))
            {
                nodeName1 = "Derek1" + selectedFood;
                // Storing the food marks the slot as used, so the next click for this character
                // moves on to slot 2.
                derekFood1.derekFood1 = selectedFood;
                Debug.Log("targetNodeName set to " + nodeName1 + ".");
                targetNodeName = nodeName1;
                DerekWedge1.SetActive(true);
            }
            else if (derekFood2.derekFood2.Equals("None"))
            {
                nodeName2 = "Derek2" + selectedFood;
                derekFood2.derekFood2 = selectedFood;
                Debug.Log("targetNodeName set to " + nodeName2 + ".");
                targetNodeName = nodeName2;
                DerekWedge2.SetActive(true);
            }
            else if (derekFood3.derekFood3.Equals("None"))
            {
                nodeName3 = "Derek3" + selectedFood;
                derekFood3.derekFood3 = selectedFood;
                Debug.Log("targetNodeName set to " + nodeName3 + ".");
                targetNodeName = nodeName3;
                DerekWedge3.SetActive(true);
            }
        }

        // The node prefix drops the space from the name, so "Aunt Bea" becomes "AuntBea".
        if (currentCharacter.currentCharacter.Equals("Aunt Bea"))
        {
            Debug.Log("The current selected character is " + currentCharacter.currentCharacter + ".");
            if (auntBFood1.auntBFood1.Equals("None"))
            {
                nodeName1 = "AuntBea1" + selectedFood;
                auntBFood1.auntBFood1 = selectedFood;
                Debug.Log("targetNodeName set to " + nodeName1 + ".");
                targetNodeName = nodeName1;
                AuntBWedge1.SetActive(true);
            }
            else if (auntBFood2.auntBFood2.Equals("None"))
            {
                nodeName2 = "AuntBea2" + selectedFood;
                auntBFood2.auntBFood2 = selectedFood;
                Debug.Log("targetNodeName set to " + nodeName2 + ".");
                targetNodeName = nodeName2;
                AuntBWedge2.SetActive(true);
            }
            else if (auntBFood3.auntBFood3.Equals("None"))
            {
                nodeName3 = "AuntBea3" + selectedFood;
                auntBFood3.auntBFood3 = selectedFood;
                Debug.Log("targetNodeName set to " + nodeName3 + ".");
                targetNodeName = nodeName3;
                AuntBWedge3.SetActive(true);
            }
        }

        if (currentCharacter.currentCharacter.Equals("Marcus"))
        {
            Debug.Log("The current selected character is " + currentCharacter.currentCharacter + ".");
            if (marcusFood1.marcusFood1.Equals("None"))
            {
                nodeName1 = "Marcus1" + selectedFood;
                marcusFood1.marcusFood1 = selectedFood;
                Debug.Log("targetNodeName set to " + nodeName1 + ".");
                targetNodeName = nodeName1;
                MarcusWedge1.SetActive(true);
            }
            else if (marcusFood2.marcusFood2.Equals("None"))
            {
                nodeName2 = "Marcus2" + selectedFood;
                marcusFood2.marcusFood2 = selectedFood;
                Debug.Log("targetNodeName set to " + nodeName2 + ".");
                targetNodeName = nodeName2;
                MarcusWedge2.SetActive(true);
            }
            else if (marcusFood3.marcusFood3.Equals("None"))
            {
                nodeName3 = "Marcus3" + selectedFood;
                marcusFood3.marcusFood3 = selectedFood;
                Debug.Log("targetNodeName set to " + nodeName3 + ".");
                targetNodeName = nodeName3;
                MarcusWedge3.SetActive(true);
            }
        }

        if (currentCharacter.currentCharacter.Equals("Granny Miriam"))
        {
            Debug.Log("The current selected character is " + currentCharacter.currentCharacter + ".");
            if (grannyFood1.grannyFood1.Equals("None"))
            {
                // This character's prefix is "Grandma", which is not taken from the name "Granny
                // Miriam".
                nodeName1 = "Grandma1" + selectedFood;
                grannyFood1.grannyFood1 = selectedFood;
                Debug.Log("targetNodeName set to " + nodeName1 + ".");
                targetNodeName = nodeName1;
                GrannyWedge1.SetActive(true);
            }
            else if (grannyFood2.grannyFood2.Equals("None"))
            {
                nodeName2 = "Grandma2" + selectedFood;
                grannyFood2.grannyFood2 = selectedFood;
                Debug.Log("targetNodeName set to " + nodeName2 + ".");
                targetNodeName = nodeName2;
                GrannyWedge2.SetActive(true);
            }
            else if (grannyFood3.grannyFood3.Equals("None"))
            {
                nodeName3 = "Grandma3" + selectedFood;
                grannyFood3.grannyFood3 = selectedFood;
                Debug.Log("targetNodeName set to " + nodeName3 + ".");
                targetNodeName = nodeName3;
                GrannyWedge3.SetActive(true);
            }
        }

        // If all three slots are already filled, or the name matched no block, targetNodeName
        // keeps its value from the previous click and that node is started again.
        if (dialogueRunner.CurrentNodeName != targetNodeName)
        {
            // A running dialogue is ended before the switch, but when the target already equals
            // CurrentNodeName, StartDialogue is called without a Stop.
            dialogueRunner.Stop();
        }
        Debug.Log("Now running this dialogue node:" + targetNodeName);
        dialogueRunner.StartDialogue(targetNodeName);
    }


}
