using UnityEngine;

public class cameraFollowScript : MonoBehaviour
{
    public Transform player;

    public float camFollowSpeed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 cameraPosition = Camera.main.transform.position;
        Vector3 playerPosition = player.transform.position;

        // Keeps the camera's z; each frame closes deltaTime*camFollowSpeed of the gap, e.g. 0.02*5
        // = 10%.
        Camera.main.transform.position = Vector3.Lerp(cameraPosition, new Vector3(playerPosition.x, playerPosition.y, cameraPosition.z), Time.deltaTime * camFollowSpeed);
    }
}
