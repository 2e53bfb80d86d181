using UnityEngine;

public class maguma : MonoBehaviour
{
    public float speed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Sinks at full speed down to y 2, then at half speed below it.
        if (gameObject.transform.position.y >= 2)
        {
            gameObject.transform.position -= new Vector3(0, speed * Time.deltaTime);
        }
        else if(gameObject.transform.position.y <= 2.000001)
        {
            gameObject.transform.position -= new Vector3(0, speed*Time.deltaTime / 2);
        }
    }
}
