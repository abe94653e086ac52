using UnityEngine;

/// <summary>
/// Shared state read and written by the selection scripts.
/// </summary>
public class GlobalVariables : MonoBehaviour
{

    //Used to store the closeness stat of the relevant characters
    public int derekCloseness;
    public int auntBCloseness;
    public int marcusCloseness;
    public int grannyCloseness;

    //Used to store the relevant character sprite arrays, their indexes land on the correct mood for each character
    public Sprite[] derekSprites;
    public Sprite[] auntBSprites;
    public Sprite[] marcusSprites;
    public Sprite[] grannySprites;

    //The first letter must be uppercase and the rest must contain no spaces and lowercase.
    //Check the node names in the node after character selection to compare if needed, this node always carries the same tags however.
    public string currentCharacter;

    /// <summary>
    /// "None" marks an empty food slot. Both selection scripts compare against this exact string to
    /// find the next slot, so changing it here means changing it there too.
    /// </summary>
    public string derekFood1 = "None";
    public string derekFood2 = "None";
    public string derekFood3 = "None";

    public string auntBFood1 = "None";
    public string auntBFood2 = "None";
    public string auntBFood3 = "None";

    public string marcusFood1 = "None";
    public string marcusFood2 = "None";
    public string marcusFood3 = "None";

    public string grannyFood1 = "None";
    public string grannyFood2 = "None";
    public string grannyFood3 = "None";

}
