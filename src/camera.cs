using UnityEngine;
using UnityEngine.SceneManagement;
public class camera : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Hooked to a UI button; opens the difficulty selection scene.
    /// </summary>
    public void OnClick()
    {
        SceneManager.LoadScene("Difficulty level");

    }
}
