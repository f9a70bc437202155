/*
 * Drives a Rigidbody player from keyboard and mouse. Update turns the body's yaw from horizontal
 * mouse motion. FixedUpdate pushes the body along its facing with WASD forces, jumps on Space,
 * then caps horizontal speed.
 */
using UnityEngine;

public class player_movement : MonoBehaviour
{
    float move_speed = 10;
    float jump_force = 10;
    float max_velocity = 10;
    float sensitivity = 2;
    float yaw;
    Vector3 jump;
    Rigidbody rb;
    
    void Start()
    {
        rb = GetComponent<Rigidbody>();

        // This vector is multiplied by jump_force, so the upward impulse is 2 * 10 = 20.
        jump = new Vector3(0, 2, 0);
    }

    void Update()
    {
        yaw += Input.GetAxis("Mouse X") * sensitivity;
        transform.eulerAngles = new Vector3(transform.eulerAngles.x, yaw, transform.eulerAngles.z);
    }

    void FixedUpdate()
    {
        // Space applies the impulse only while vertical velocity is exactly zero.
        if (Input.GetKey(KeyCode.Space) && rb.velocity.y == 0)
        {
            rb.AddForce(jump * jump_force, ForceMode.Impulse);
        }

        // These forces use the current transform.forward and transform.right, so movement follows
        // the yaw set in Update.
        if (Input.GetKey(KeyCode.W))
        {
            rb.AddForce(transform.forward * move_speed, ForceMode.Force);
        }
        if (Input.GetKey(KeyCode.A))
        {
            rb.AddForce(transform.right * -move_speed, ForceMode.Force);
        }
        if (Input.GetKey(KeyCode.S))
        {
            rb.AddForce(transform.forward * -move_speed, ForceMode.Force);
        }
        if (Input.GetKey(KeyCode.D))
        {
            rb.AddForce(transform.right * move_speed, ForceMode.Force);
        }

        //Limits velocity in x and z
        rb.velocity = new Vector3(Mathf.Clamp(rb.velocity.x, -max_velocity, max_velocity), rb.velocity.y, Mathf.Clamp(rb.velocity.z, -max_velocity, max_velocity));
    }
}
