/*
 * When an object tagged Player collides with this one, loads the next scene based on the active
 * scene's name: Level_1 to Level_3 each advance one level, Level_4 goes to End, and any other
 * scene loads nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelEnd : MonoBehaviour
{
    public void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.collider.CompareTag("Player"))
        {
            // The name is read once before the checks, so at most one branch can match.
            string sceneName = SceneManager.GetActiveScene().name;

            if (sceneName == "Level_1")
            {
                SceneManager.LoadScene("Level_2");
            }

            if (sceneName == "Level_2")
            {
                SceneManager.LoadScene("Level_3");
            }

            if (sceneName == "Level_3")
            {
                SceneManager.LoadScene("Level_4");
            }

            if (sceneName == "Level_4")
            {
                SceneManager.LoadScene("End");
            }
        }
    }
}
