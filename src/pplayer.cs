using UnityEngine;

public class pplayer : MonoBehaviour
{
    public float speed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Holding Space lifts at a fixed 10 units per second, independent of speed.
        if (Input.GetKey(KeyCode.Space))
        {
            gameObject.transform.position += new Vector3(0, 10 * Time.deltaTime);
        }
        // Forward drift always applies, matching a scrolling camera when speeds agree.
        gameObject.transform.position += new Vector3(speed * Time.deltaTime,0 );
    }
}
