using UnityEngine;

public class camera : MonoBehaviour
{
    public GameObject player;
    float sensitivity = 2;
    float yaw;
    float pitch;

    // Start is called before the first frame update
    void Start()
    {
        Cursor.lockState = CursorLockMode.Locked;
    }

    // Update is called once per frame
    void Update()
    {
        transform.position = new Vector3(player.transform.position.x, player.transform.position.y + 1, player.transform.position.z);
        yaw += Input.GetAxis("Mouse X") * sensitivity;
        pitch += Input.GetAxis("Mouse Y") * sensitivity;
        // Keeps the view from flipping over the top.
        pitch = Mathf.Clamp(pitch, -90, 90);

        // Pitch is negated because positive x rotation tilts down, so moving the mouse up looks
        // up.
        transform.eulerAngles = new Vector3(-pitch, yaw, transform.eulerAngles.z);
    }
}
