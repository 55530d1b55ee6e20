using UnityEngine;

public class PlayerPosition : MonoBehaviour
{
    public GameObject[] playerPos;
    int id;
    // Start is called before the first frame update
    void Start()
    {
        // LEVELID is used as 1-based: level 3 spawns at playerPos[2].
        id = PlayerPrefs.GetInt(Constants.LEVELID, 0);
        print("Player Id is: " + playerPos[id-1].name);
        transform.position = playerPos[id-1].transform.position;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
