using UnityEngine;
using UnityEngine.SceneManagement;
public class change2 : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Space on this screen moves on to the intro scene.
        if (Input.GetKeyDown(KeyCode.Space))
        {
            SceneManager.LoadScene("introduce");
        }
    }
}
