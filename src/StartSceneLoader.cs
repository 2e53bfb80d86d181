using UnityEngine;
using UnityEngine.SceneManagement;
public class StartSceneLoader : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Space on this screen loads the scene named Start.
        if (Input.GetKeyDown(KeyCode.Space))
        {
            SceneManager.LoadScene("Start");
        }
    }
}
