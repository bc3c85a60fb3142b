/*
 * Replaces the assigned UI text with a fixed hint whenever this handler runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class HelpLevel2 : MonoBehaviour
{
    public Text text;

    public void onCallForHelpl()
    {
        text.text = "Springe wenn du die Plattform berührt hast wieder";
    }
}
