/*
 * Each frame, turns this object toward the player once within 30 units, walks it forward until
 * within 5 units, then attacks, and otherwise idles, setting the Animator's three state flags to
 * match.
 */
using UnityEngine;

public class Chase : MonoBehaviour
{

    public Transform player;

    public float speed;

    private Animator anim;

    // Use this for initialization
    void Start()
    {
        anim = GetComponent<Animator>();
    }


    void Update()
    {
        Vector3 distanceFromPlayer = player.position - transform.position;

        float angle = Vector3.Angle(distanceFromPlayer, transform.forward);

        if (Vector3.Distance(player.position, transform.position) < 30 && angle < 360)
        {
            // Zeroing y keeps the turn level and makes the 5-unit check below horizontal, whereas
            // the 30-unit check used full 3D distance.
            distanceFromPlayer.y = 0;
            transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(distanceFromPlayer), 0.1f);

            anim.SetBool("isIdle", false);

            if (distanceFromPlayer.magnitude > 5)
            {
                anim.SetBool("isWalking", true);
                anim.SetBool("isAttacking", false);
                // Moves along the object's own forward axis at speed units per second.
                transform.Translate(0, 0, speed * Time.deltaTime);
            }
            else
            {
                anim.SetBool("isWalking", false);
                anim.SetBool("isAttacking", true);
            }
        }
        else
        {
            anim.SetBool("isWalking", false);
            anim.SetBool("isAttacking", false);
            anim.SetBool("isIdle", true);
        }
    }
}
