/*
 * One labelled row, drawn as name, colon and value at its own fixed height.
 */
using UnityEngine;

namespace MAssist
{
    public class MWatchItem
    {
        public string name;
        public string value;
        public float height;

        public void OnGUI()
        {
            GUILayout.Label(name + ": " + value, GUILayout.Height(height));
        }
    }
}
