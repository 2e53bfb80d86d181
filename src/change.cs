using UnityEngine;
using UnityEngine.SceneManagement;

public class change : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Only one scene loads per frame; B wins over N, and N over V, when several keys go down
        // together.
        if (Input.GetKeyDown(KeyCode.B))
        {
            SceneManager.LoadScene("MaineScene");
        }
        else if (Input.GetKeyDown(KeyCode.N))
        {
            SceneManager.LoadScene("very hard");
        }
        else if (Input.GetKeyDown(KeyCode.V))
        {
            SceneManager.LoadScene("easy");
        }
    }
}
