/*
 * Removes this object when a trigger collider named "Player" enters it.
 */
using UnityEngine;

public class collectableScript : MonoBehaviour
{

    private void OnTriggerEnter2D (Collider2D collision)
    {
        if (collision.name == "Player") 
        {
            Destroy(this.gameObject);
        }
    }
}
