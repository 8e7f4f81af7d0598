/*
 * Moves a 2D player from raw axis input, turns its sprite toward that input and switches four
 * tilemap layers when Z or X is pressed. Trigger contacts, matched by object name, unlock those
 * keys and start or stop a water particle effect. Update reads input and sets the tilemaps, and
 * FixedUpdate turns the stored direction into Rigidbody velocity. Start hides the tilemaps and
 * fetches the Rigidbody that FixedUpdate uses.
 */
using UnityEngine;
using UnityEngine.UIElements;
using UnityEngine.Tilemaps;
using UnityEngine.SceneManagement;
using TMPro;

public class playerMovementScript : MonoBehaviour
{
    //Рассчет перемещения и скорости
    private Rigidbody2D myRigidBody;

    [Header("Player Stats")]
    public float moveSpeed;
    public float acceleration;

    public GameObject maskGameObject;

    public SpriteRenderer maskSpriteRenderer;

    public ParticleSystem waterParticle;

    public Sprite[] movementSprite;

    [Header("Tile Layers")]
    public TilemapRenderer[] tilemaps;

    /// <summary>
    /// Index 0 unlocks the Z key and index 1 the X key; each stays false until OnTriggerEnter2D
    /// sees the matching name, and nothing here sets it back.
    /// </summary>
    private bool[] maskPickedUp = new bool[2];
    private int equippedMask;
    private int rotation;

    // Перемещение
    private Vector2 moveDirection;

    //Модификация спрайтов
    private Quaternion rotationDirection;

    
    

    // Смена масок и слоёв
    private void checkForInputs() 
    {
        // Z shows tilemaps 0 to 2, hides 3 and turns on the colliders of 0 and 1; X hides 0 and 2
        // and turns off the collider of 0, shows 3, and keeps 1 and its collider on.
        if (Input.GetKeyDown(KeyCode.Z) && maskPickedUp[0])
        {
            equippedMask = 0;

            //Включение и выключение слоёв + коллайдера
            tilemaps[0].enabled = true;
            tilemaps[0].GetComponent<TilemapCollider2D>().enabled = true;

            tilemaps[1].enabled = true;
            tilemaps[1].GetComponent<TilemapCollider2D>().enabled = true;

            tilemaps[2].enabled = true;

            tilemaps[3].enabled = false;
        }

        if (Input.GetKeyDown(KeyCode.X) && maskPickedUp[1]) 
        {
            equippedMask = 1;
            tilemaps[0].enabled = false;
            tilemaps[0].GetComponent<TilemapCollider2D>().enabled = false;
            tilemaps[2].enabled = false;
            tilemaps[1].enabled = true;
            tilemaps[1].GetComponent<TilemapCollider2D>().enabled = true;

            tilemaps[3].enabled = true;
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        // Only the renderers are hidden here; the tilemap colliders keep their starting state
        // until a key press changes them.
        tilemaps[0].enabled = false;
        tilemaps[1].enabled = false;
        tilemaps[2].enabled = false;
        tilemaps[3].enabled = false;

        myRigidBody = GetComponent<Rigidbody2D>();
        maskSpriteRenderer = maskGameObject.GetComponent<SpriteRenderer>();
        waterParticle.Stop();
    }

    // Update is called once per frame
    void Update()
    {

        moveDirection = new Vector2(Input.GetAxisRaw("Horizontal"), Input.GetAxisRaw("Vertical"));

        if (moveDirection.y < -0.1f)
        {
            GetComponent<SpriteRenderer>().sprite = movementSprite[3];
        }

        if (moveDirection.y > 0.1f)
        {
            GetComponent<SpriteRenderer>().sprite = movementSprite[2];
        }

        // The horizontal checks run last, so they win on a diagonal: input (1, 1) sets sprite 2,
        // then sprite 0.
        if (moveDirection.x < -0.1f)
        {
            GetComponent<SpriteRenderer>().sprite = movementSprite[1];
        }

        if (moveDirection.x > 0.1f)
        {
            GetComponent<SpriteRenderer>().sprite = movementSprite[0];
        }

        checkForInputs();
    }

    private void FixedUpdate()
    {
        // The raw axes are not normalized, so input (1, 1) gives a speed of about 1.41 times
        // moveSpeed.
        myRigidBody.linearVelocity = moveDirection * moveSpeed;
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.name == "Mask 1")
        {
            maskPickedUp[0] = true;
            
        }

        if (collision.name == "Mask 2")
        {
            maskPickedUp[1] = true;

        }

        if (collision.name == "Water Collidable")
        {
            waterParticle.Play();
        }
    }
    private void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.name == "Water Collidable")
        {
            waterParticle.Stop();
        }
    }
}
