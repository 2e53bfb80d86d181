using UnityEngine;

public class Pause3 : MonoBehaviour
{
    /// <summary>
    /// Pause indicator object, shown while timeScale is 0 and hidden by Pause2.
    /// </summary>
    [SerializeField] GameObject text;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Time.timeScale == 0)
        {
            text.SetActive(true);
        }
    }
}
