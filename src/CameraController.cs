using UnityEngine;

public class CameraController : MonoBehaviour
{
    // Reference to the game object we want the camera to follow
    public GameObject objectToFollow;

    // Offset between the camera and the object being followed
    private Vector3 offset;

    // Called when the script is started
    private void Start()
    {
        // The offset is captured once from the positions set in the scene, so the starting framing
        // is kept for the whole level.
        offset = transform.position - objectToFollow.transform.position;
    }

    // Called once per frame, used to update the camera position
    private void Update()
    {
        // Only position follows; the camera's rotation never changes with the target.
        transform.position = objectToFollow.transform.position + offset;
    }

}
