using UnityEngine;

public class Rotate : MonoBehaviour
{

    public bool isClock;
    public float rotation = 5f;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Rotation is in degrees per second about Y, scaled by frame time; unticked turns
        // positive, ticked negative.
        if (!isClock)
        {
            transform.Rotate(0, rotation * Time.deltaTime, 0);
        }
        else
        {
            transform.Rotate(0, -rotation * Time.deltaTime, 0);
        }
    }
}
