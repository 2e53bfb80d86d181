using UnityEngine;
using UnityEngine.SceneManagement;

public class BottonScript : MonoBehaviour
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
    /// Hooked to a UI button; returns to the title scene.
    /// </summary>
    public void OnClick()
    {
        SceneManager.LoadScene("TitleScene");
        
    }
}
