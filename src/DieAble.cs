/*
 * Reloads the active scene by name, restarting the level, when this object touches a collider
 * tagged Death.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DieAble : MonoBehaviour
{
    public Transform spawn;

    public void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.collider.tag == "Death")
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }
}
