using UnityEngine;
using UnityEngine.SceneManagement;
public class villain : MonoBehaviour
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
    /// Only a collision with an object named exactly villain ends the game.
    /// </summary>
    void OnCollisionEnter2D(Collision2D collision)
    {
        if(collision.gameObject.name=="villain")
        SceneManager.LoadScene("GameoverScene");
    }
}
