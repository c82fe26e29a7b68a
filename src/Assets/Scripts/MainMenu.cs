/*
 * Public methods load a scene by name or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    void Start()
    {
        
    }
    void Update()
    {
        
    }
    public void start()
    {
        // LoadScene finds a scene by this name only if it is listed in the build settings.
        SceneManager.LoadScene("s_1");
    }
    public void help()
    {
        SceneManager.LoadScene("s_4");
    }
    public void exit()
    {
        Application.Quit();
    }
}
