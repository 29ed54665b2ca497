/*
 * Each frame, moves the camera along x to follow the object tagged Player, keeping the camera's
 * own y and z.
 */
using UnityEngine;

public class CameraTracksPlayer : MonoBehaviour
{
    Transform player;
    /// <summary>
    /// Nothing assigns offsetX, so it stays 0 and the camera's x matches the player's x.
    /// </summary>
    float offsetX;

    void Start()
    {

    }

    void Update()
    {
        // The search runs every frame. If no player exists, an error is logged and the camera
        // stays where it is.
        GameObject go = GameObject.FindGameObjectWithTag("Player");
        if (go == null) { Debug.LogError("Couldn't find an object with tag 'Player'!"); return; }
        player = go.transform;

        Vector3 temp = transform.position;
        temp.x = player.position.x + offsetX;
        transform.position = temp;
    }
}
