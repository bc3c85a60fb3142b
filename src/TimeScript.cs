using UnityEngine;
using UnityEngine.SceneManagement;

public class TimeScript : MonoBehaviour
{
    public float timeStart;

    // Start is called before the first frame update
    public void Start()
    {
        // Overwrites the inspector value, so the countdown always starts at 5 seconds.
        timeStart = 5.0f;
    }

    // Update is called once per frame
    void Update()
    {
        timeStart -= Time.deltaTime;
        // Stays at or below zero, so LoadScene is requested every frame until the scene changes.
        if (timeStart <= 0)
        {
            SceneManager.LoadScene("Startmenu");
        }
    }
}
