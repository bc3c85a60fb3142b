/*
 * Moves the object sideways from the Horizontal axis each frame and jumps on Space, but only after
 * a collision has set grounded.
 */
using UnityEngine;

public class Movement : MonoBehaviour
{
    public float jumpForce;
    public float speed;
    private Animator playerAnimator;
    private Rigidbody2D rb;

    /// <summary>
    /// Cleared by each jump and set by any collision, not only with the ground.
    /// </summary>
    private bool grounded = false;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        playerAnimator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        // Scaled by deltaTime so speed is per second, e.g. speed 5 at full axis over a 0.02 s
        // frame gives 0.1 units.
        float moves = Input.GetAxis("Horizontal") * speed * Time.deltaTime;

        if (Input.GetKeyDown(KeyCode.Space) && grounded)
        {
            grounded = false;
            rb.AddForce(transform.up * jumpForce);
            playerAnimator.SetTrigger("Jump");
        }

        transform.Translate(new Vector2(moves, 0f));
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        grounded = true;
    }
   
}
