// The start: it does the engine's part, a frame a typed line.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Tilemaps;

public static class Example
{
    public static void Main()
    {
        // Index 0 builds the menu and index 1 builds the level; LoadScene clears the scene and
        // runs the chosen entry.
        SceneManager.scenes = new Action[] { () => new GameObject("Menu").AddComponent<MenuManager>(), Level };
        SceneManager.LoadScene(0);
        // Each input line is one frame; the loop ends at end of input or once
        // Application.isPlaying turns false.
        for (string line; Application.isPlaying && (line = Console.ReadLine()) != null;)
        {
            Input.line = line;
            // A line like "enter Mask 1" fakes a trigger contact: the split stops at two parts so
            // names may hold spaces, and both objects must exist.
            if (line.Split(' ', 2) is [string verb and ("enter" or "exit"), string name] && Find(name) is GameObject other && Find("Player") is GameObject player)
            {
                string message = verb == "enter" ? "OnTriggerEnter2D" : "OnTriggerExit2D";
                // Each side gets the message with the other's collider, as in a 2D trigger pair.
                player.SendMessage(message, other.GetComponent<Collider2D>());
                other.SendMessage(message, player.GetComponent<Collider2D>());
            }
            // The menu, while present, receives the raw line as a method name to call.
            Find("Menu")?.SendMessage(line);
            // Iterates a copy, since messages may add or remove objects and a changed List would
            // throw during foreach.
            foreach (GameObject obj in GameObject.scene.ToArray())
            {
                obj.SendMessage("Update");
                obj.SendMessage("FixedUpdate");
                // With no Rigidbody2D the step is zero; a velocity of (5, 0) moves 5 × 0.02 = 0.10
                // on x.
                Vector2 step = obj.GetComponent<Rigidbody2D>()?.linearVelocity * Time.deltaTime ?? default;
                obj.transform.position.x += step.x;
                obj.transform.position.y += step.y;
            }
            // One output line per frame lists every object with its position and state tags.
            Console.WriteLine(string.Join(", ", GameObject.scene.ConvertAll(obj => obj.name + " " + obj.transform.position
                + (obj.GetComponent<SpriteRenderer>()?.sprite is Sprite sprite ? " " + sprite.name : "")
                + (obj.GetComponent<TilemapRenderer>()?.enabled == true ? " shown" : "")
                + (obj.GetComponent<TilemapCollider2D>()?.enabled == true ? " solid" : "")
                + (obj.GetComponent<ParticleSystem>()?.isPlaying == true ? " splashing" : ""))));
        }
    }

    static GameObject Find(string name) => GameObject.scene.Find(obj => obj.name == name);

    static void Level()
    {
        GameObject player = new("Player");
        player.AddComponent<Collider2D>();
        player.AddComponent<Rigidbody2D>();
        player.AddComponent<SpriteRenderer>();
        playerMovementScript movement = player.AddComponent<playerMovementScript>();
        movement.moveSpeed = 5;
        movement.maskGameObject = player;
        movement.waterParticle = player.AddComponent<ParticleSystem>();
        movement.movementSprite = Array.ConvertAll(new[] { "right", "left", "up", "down" }, name => new Sprite { name = name });
        movement.tilemaps = Array.ConvertAll(new[] { 0, 1, 2, 3 }, i => new GameObject("Layer " + i).AddComponent<TilemapRenderer>());
        // Collision on every layer starts off.
        Array.ForEach(movement.tilemaps, layer => layer.gameObject.AddComponent<TilemapCollider2D>().enabled = false);
        new GameObject("Mask 1").AddComponent<Collider2D>().gameObject.AddComponent<collectableScript>();
        new GameObject("Mask 2").AddComponent<Collider2D>().gameObject.AddComponent<collectableScript>();
        new GameObject("Water Collidable").AddComponent<Collider2D>();
        cameraFollowScript follow = new GameObject("Main Camera").AddComponent<cameraFollowScript>();
        Camera.main = follow.gameObject.AddComponent<Camera>();
        follow.player = player.transform;
        follow.camFollowSpeed = 5;
    }
}
