using UnityEngine;

public class Pause : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Pause toggles only while timeScale is exactly 1 or 0; any other value ignores P.
        if (Input.GetKeyDown(KeyCode.P) && Time.timeScale==1)
        {
            // Zero timeScale stops deltaTime-based movement but Update still runs, so P can
            // resume.
            Time.timeScale = 0;
            Debug.Log("The world");
        }
        else if (Input.GetKeyDown(KeyCode.P) && Time.timeScale == 0)
        {
            Time.timeScale = 1;
        } 
     }
}
