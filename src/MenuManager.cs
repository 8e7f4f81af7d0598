using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuManager : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void StartGame()
    {
        // Build index 1 must be the game scene in the build settings.
        SceneManager.LoadScene(1);
    }

    public void ExitGame() 
    {
        Application.Quit();
    }
}
