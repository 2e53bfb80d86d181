using UnityEngine;

public class Pause2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Hidden from the first frame until Pause3 shows it.
        gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Hides itself again once play resumes at timeScale 1.
        if(Time.timeScale == 1)
        {
            gameObject.SetActive(false);
        }
    }
}
