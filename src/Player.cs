/*
 * Moves the object from held W/A/S/D or arrow keys, each step scaled by speed and Time.deltaTime,
 * giving units per second.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
    public float speed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The four checks are separate, so opposite keys cancel out and W with D moves diagonally,
        // at speed 5 per axis.
        if (Input.GetKey(KeyCode.W)||Input.GetKey(KeyCode.UpArrow))
        {
            gameObject.transform.position += new Vector3(0, speed * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.A)||Input.GetKey(KeyCode.LeftArrow))
        {
            gameObject.transform.position -= new Vector3(speed * Time.deltaTime, 0);
        }
        if (Input.GetKey(KeyCode.S)||Input.GetKey(KeyCode.DownArrow))
        {
            gameObject.transform.position -= new Vector3(0, speed * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.D)||Input.GetKey(KeyCode.RightArrow))
        {
            gameObject.transform.position += new Vector3(speed * Time.deltaTime, 0);
        }

    }
}
