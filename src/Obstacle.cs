/*
 * Moves an obstacle left at a set velocity and lowers its spawn height by a random amount up to
 * range.
 */
using UnityEngine;

public class Obstacle : MonoBehaviour {

    public float range = 0;

    public Vector2 velocity = new Vector2(-3f, 0f);
    private Rigidbody2D rb;

    // Use this for initialization
    void Start ()
    {
        rb = GetComponent<Rigidbody2D>();
        rb.velocity = velocity;

        // Random.value lies between 0 and 1, so with range 4 the obstacle drops between 0 and 4
        // units below its placed height.
        transform.position = new Vector3(transform.position.x, transform.position.y - (range * Random.value), transform.position.z);
    }
}
