// Stand-in for Yarn Spinner for Unity's DialogueRunner (Yarn.Unity). Yarn Spinner is not here and no dialogue is
// written: the runner keeps the node it runs and writes one line where Yarn Spinner would run that node's dialogue.
using UnityEngine;

namespace Yarn.Unity
{
    public class DialogueRunner : MonoBehaviour
    {
        //The node that is running, or null when no dialogue runs
        public string CurrentNodeName { get; private set; }

        public void Stop()
        {
            CurrentNodeName = null;
        }

        //A dialogue that is already running must be stopped before another one starts
        public void StartDialogue(string startNode)
        {
            if (CurrentNodeName != null)
            {
                Debug.Log("Dialogue node " + CurrentNodeName + " is still running, so " + startNode + " does not start.");
                return;
            }
            CurrentNodeName = startNode;
            Debug.Log("Dialogue node started: " + startNode);
        }
    }
}
