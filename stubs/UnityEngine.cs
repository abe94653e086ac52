// Stand-in for the parts of the Unity engine (UnityEngine) that the game's scripts use. Unity is not here:
// objects keep their state, and where Unity would show something one plain line is written to the console.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        //Every script created so far, as the loaded scene holds them
        private static readonly List<MonoBehaviour> created = new List<MonoBehaviour>();

        public MonoBehaviour()
        {
            created.Add(this);
        }

        //Returns the newest created script of that type, or null when there is none
        public static T FindObjectOfType<T>() where T : MonoBehaviour
        {
            return created.OfType<T>().LastOrDefault();
        }
    }

    public class GameObject
    {
        public string name;

        //Hidden until SetActive(true), as the scene leaves it
        public bool activeSelf { get; private set; }

        /// <summary>
        /// A new object starts hidden here; in Unity a newly built GameObject starts active.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            Debug.Log(name + (value ? " shown" : " hidden"));
        }
    }

    public class SerializeField : Attribute
    {
    }

    public class Sprite
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Screen
    {
        private static bool isFullScreen = true;

        public static bool fullScreen
        {
            get { return isFullScreen; }
            set
            {
                isFullScreen = value;
                Debug.Log("Full screen " + (value ? "on" : "off"));
            }
        }
    }
}
