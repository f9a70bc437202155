using UnityEngine;

public class camera : MonoBehaviour
{
    public GameObject player;
    float sensitivity = 2;
    float viewer_x;
    float viewer_y;

    // Start is called before the first frame update
    void Start()
    {
        Cursor.lockState = CursorLockMode.Locked;
    }

    // Update is called once per frame
    void Update()
    {
        transform.position = new Vector3(player.transform.position.x, player.transform.position.y + 1, player.transform.position.z);
        viewer_x += Input.GetAxis("Mouse X") * sensitivity;
        viewer_y += Input.GetAxis("Mouse Y") * sensitivity;
        viewer_y = Mathf.Clamp(viewer_y, -90, 90);

        transform.eulerAngles = new Vector3(-viewer_y, viewer_x, transform.eulerAngles.z);
    }
}
