/*
 * Patrols the object: each frame it moves at three times speed, and speed flips sign once x passes
 * 9 or -9.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class villain2 : MonoBehaviour
{
    public float speed = 1;
    private void Update()
    {

        transform.Translate(transform.right * Time.deltaTime * 3 * speed);
        if (transform.position.x > 9)
        {
            speed = -1;
        }
        else if(transform.position.x < -9) 
        {
            speed = +1;
        }
    }

}
