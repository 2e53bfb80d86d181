using UnityEngine;
using UnityEngine.SceneManagement;

public class CLEAR : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Falling to y -57 or below counts as clearing and loads the sub scene.
        if (gameObject.transform.position.y <= -57)
        {
            SceneManager.LoadScene("SubScene");
        }
    }
}
