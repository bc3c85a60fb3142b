/*
 * Loads a level scene chosen by a string argument: "1", "2" and "3" load Level_1 to Level_3, and
 * any other value loads nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelChanger : MonoBehaviour
{
    public void OnButtonPress(string level)
    {
        if(level == "1")
        {
            SceneManager.LoadScene("Level_1");
        }

        if (level == "2")
        {
            SceneManager.LoadScene("Level_2");
        }

        if (level == "3")
        {
            SceneManager.LoadScene("Level_3");
        }
    }
}
