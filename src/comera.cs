using UnityEngine;

public class comera : MonoBehaviour
{
    public float speed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Scrolls right at speed units per second; pauses when timeScale is 0.
        gameObject.transform.position += new Vector3(speed * Time.deltaTime , 0);
    }
}
